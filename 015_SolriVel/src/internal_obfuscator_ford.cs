/*
 * Defines the numeric command set, the update-state values and the plain data records used for
 * sales, logs and a compact time code, plus a converter between that code and calendar fields.
 * Most of the file is passive data: the enum maps names to command numbers, the sale classes carry
 * fields with defaults set in their constructors, and only SaleString and the two Converter
 * methods compute anything. The Converter works in 4-second units counted from the start of year
 * 1401, so a date/time pair encodes to a double and decodes from an int.
 */
using System;
using System.Collections.Generic;
namespace SolriVel {
 public partial class SolriVel {
  /// <summary>
  /// Each command and its _Ack partner carry the same number, so Enum.ToString on such a value may
  /// print either name, and casting a received number to this type cannot tell a request from its
  /// reply.
  /// </summary>
  private enum NewProtocolCommandNumber : int {
   _PCCmd_SetClock = 1,
   _PCCmd_SetClock_Ack = 1,
   _PCCmd_SetDate = 2,
   _PCCmd_SetDate_Ack = 2,
   _PCCmd_SetDateClock = 3,
   _PCCmd_SetDateClock_Ack = 3,
   _PCCmd_GetClock = 4,
   _PCCmd_GetClock_Ack = 4,
   _PCCmd_GetDate = 5,
   _PCCmd_GetDate_Ack = 5,
   _PCCmd_GetDateClock = 6,
   _PCCmd_GetDateClock_Ack = 6,
   _PCCmd_GetWeight = 7,
   _PCCmd_GetWeight_Ack = 7,
   _PCCmd_SendKey = 8,
   _PCCmd_SendKey_Ack = 8,
   /// <summary>
   /// The members are not declared in numeric order (152 to 155 come before 12); only the assigned
   /// values count, so placing a new member anywhere is fine as long as its number is chosen
   /// deliberately.
   /// </summary>
   _PCCmd_FirmwareUpdateState = 152,
   _PCCmd_FirmwareUpdateState_Ack = 152,
   _PCCmd_FirmwareUpdateScaleInfo = 153,
   _PCCmd_FirmwareUpdateScaleInfo_Ack = 153,
   _PCCmd_FirmwareUpdateProgramInfo = 154,
   _PCCmd_FirmwareUpdateProgramInfo_Ack = 154,
   _PCCmd_FirmwareUpdateNewContent = 155,
   _PCCmd_FirmwareUpdateNewContent_Ack = 155,
   _PCCmd_GetFirmwareVersion = 12,
   _PCCmd_GetFirmwareVersion_Ack = 12,
   _PCCmd_GetScaleModel = 13,
   _PCCmd_GetScaleModel_Ack = 13,
   _PCCmd_GetScaleCapacity = 14,
   _PCCmd_GetScaleCapacity_Ack = 14,
   _PCCmd_GetSerialNumber = 15,
   _PCCmd_GetSerialNumber_Ack = 15,
   _PCCmd_GetShopName = 17,
   _PCCmd_GetShopName_Ack = 17,
   _PCCmd_SetShopName = 18,
   _PCCmd_SetShopName_Ack = 18,
   _PCCmd_SetCurrency = 25,
   _PCCmd_SetCurrency_Ack = 25,
   _PCCmd_GetIdleText = 26,
   _PCCmd_GetIdleText_Ack = 26,
   _PCCmd_SetIdleText = 27,
   _PCCmd_SetIdleText_Ack = 27,
   _PCCmd_SetIdleTime = 28,
   _PCCmd_SetIdleTime_Ack = 28,
   _PCCmd_SetIdleMode = 29,
   _PCCmd_SetIdleMode_Ack = 29,
   _PCCmd_SetIdleTextSpeed = 30,
   _PCCmd_SetIdleTextSpeed_Ack = 30,
   _PCCmd_SetIdleTextDisplayType = 31,
   _PCCmd_SetIdleTextDisplayType_Ack = 31,
   _PCCmd_SendWeightDataToPC = 32,
   _PCCmd_SendWeightDataToPC_Ack = 32,
   _PCCmd_SetBankPOS = 33,
   _PCCmd_SetBankPOS_Ack = 33,
   _PCCmd_GetScaleNo = 34,
   _PCCmd_GetScaleNo_Ack = 34,
   _PCCmd_SetScaleNo = 35,
   _PCCmd_SetScaleNo_Ack = 35,
   _PCCmd_GetBoothNo = 36,
   _PCCmd_GetBoothNo_Ack = 36,
   _PCCmd_SetBoothNo = 37,
   _PCCmd_SetBoothNo_Ack = 37,
   _PCCmd_GetLabelFirstMessage = 38,
   _PCCmd_GetLabelFirstMessage_Ack = 38,
   _PCCmd_SetLabelFirstMessage = 39,
   _PCCmd_SetLabelFirstMessage_Ack = 39,
   _PCCmd_GetLabelLastMessage = 40,
   _PCCmd_GetLabelLastMessage_Ack = 40,
   _PCCmd_SetLabelLastMessage = 41,
   _PCCmd_SetLabelLastMessage_Ack = 41,
   _PCCmd_SetBarcodeDigitsPrint = 42,
   _PCCmd_SetBarcodeDigitsPrint_Ack = 42,
   _PCCmd_SetLabelDigitFaEn = 43,
   _PCCmd_SetLabelDigitFaEn_Ack = 43,
   _PCCmd_SetLabelExitMode = 44,
   _PCCmd_SetLabelExitMode_Ack = 44,
   _PCCmd_SetResetLabelNumberMode = 45,
   _PCCmd_SetResetLabelNumberMode_Ack = 45,
   _PCCmd_GetKalaCodeOfMemory = 46,
   _PCCmd_GetKalaCodeOfMemory_Ack = 46,
   _PCCmd_SetKalaCodeOfMemory = 47,
   _PCCmd_SetKalaCodeOfMemory_Ack = 47,
   _PCCmd_ResetFactory = 48,
   _PCCmd_ResetFactory_Ack = 48,
   _PCCmd_DeleteDiscountGroups = 49,
   _PCCmd_DeleteDiscountGroups_Ack = 49,
   _PCCmd_DeleteKalaGroups = 50,
   _PCCmd_DeleteKalaGroups_Ack = 50,
   _PCCmd_DeleteKalaDatabase = 51,
   _PCCmd_DeleteKalaDatabase_Ack = 51,
   _PCCmd_DeleteLabelDatabase = 52,
   _PCCmd_DeleteLabelDatabase_Ack = 52,
   _PCCmd_GetKalaGroup = 53,
   _PCCmd_GetKalaGroup_Ack = 53,
   _PCCmd_SetKalaGroup = 54,
   _PCCmd_SetKalaGroup_Ack = 54,
   _PCCmd_GetDiscountGroup = 55,
   _PCCmd_GetDiscountGroup_Ack = 55,
   _PCCmd_SetDiscountGroup = 56,
   _PCCmd_SetDiscountGroup_Ack = 56,
   _PCCmd_GetEmalTakhfif = 57,
   _PCCmd_GetEmalTakhfif_Ack = 57,
   _PCCmd_SetEmalTakhfif = 58,
   _PCCmd_SetEmalTakhfif_Ack = 58,
   _PCCmd_GetKala = 59,
   _PCCmd_GetKala_Ack = 59,
   _PCCmd_GetKalaActive = 60,
   _PCCmd_GetKalaActive_Ack = 60,
   _PCCmd_GetKalaName = 61,
   _PCCmd_GetKalaName_Ack = 61,
   _PCCmd_GetKalaBarcode = 62,
   _PCCmd_GetKalaBarcode_Ack = 62,
   _PCCmd_GetKalaVaziat = 63,
   _PCCmd_GetKalaVaziat_Ack = 63,
   _PCCmd_GetKalaFiForosh = 64,
   _PCCmd_GetKalaFiForosh_Ack = 64,
   _PCCmd_GetKalaGorooh = 65,
   _PCCmd_GetKalaGorooh_Ack = 65,
   _PCCmd_GetKalaTarikhTolid = 66,
   _PCCmd_GetKalaTarikhTolid_Ack = 66,
   _PCCmd_GetKalaTarikhEngheza = 67,
   _PCCmd_GetKalaTarikhEngheza_Ack = 67,
   _PCCmd_GetKalaGoroohTakhfif = 68,
   _PCCmd_GetKalaGoroohTakhfif_Ack = 68,
   _PCCmd_GetKalaSharh = 69,
   _PCCmd_GetKalaSharh_Ack = 69,
   _PCCmd_SetKala = 70,
   _PCCmd_SetKala_Ack = 70,
   _PCCmd_SetKalaActive = 71,
   _PCCmd_SetKalaActive_Ack = 71,
   _PCCmd_SetKalaName = 72,
   _PCCmd_SetKalaName_Ack = 72,
   _PCCmd_SetKalaBarcode = 73,
   _PCCmd_SetKalaBarcode_Ack = 73,
   _PCCmd_SetKalaVaziat = 74,
   _PCCmd_SetKalaVaziat_Ack = 74,
   _PCCmd_SetKalaFiForosh = 75,
   _PCCmd_SetKalaFiForosh_Ack = 75,
   _PCCmd_SetKalaGorooh = 76,
   _PCCmd_SetKalaGorooh_Ack = 76,
   _PCCmd_SetKalaTarikhTolid = 77,
   _PCCmd_SetKalaTarikhTolid_Ack = 77,
   _PCCmd_SetKalaTarikhEngheza = 78,
   _PCCmd_SetKalaTarikhEngheza_Ack = 78,
   _PCCmd_SetKalaGoroohTakhfif = 79,
   _PCCmd_SetKalaGoroohTakhfif_Ack = 79,
   _PCCmd_SetKalaSharh = 80,
   _PCCmd_SetKalaSharh_Ack = 80,
   _PCCmd_SetKalaIcon = 81,
   _PCCmd_SetKalaIcon_Ack = 81,
   _PCCmd_GetActiveKaleCodes = 84,
   _PCCmd_GetActiveKaleCodes_Ack = 84,
   _PCCmd_ShowShopLogo = 85,
   _PCCmd_ShowShopLogo_Ack = 85,
   _PCCmd_SetShopLogo = 86,
   _PCCmd_SetShopLogo_Ack = 86,
   _PCCmd_SetKeyboardDigitsAccess = 87,
   _PCCmd_SetKeyboardDigitsAccess_Ack = 87,
   _PCCmd_SetKalaDatabaseAccess = 88,
   _PCCmd_SetKalaDatabaseAccess_Ack = 88,
   _PCCmd_SetSettingsAccess = 89,
   _PCCmd_SetSettingsAccess_Ack = 89,
   _PCCmd_ResetFactorNumber = 99,
   _PCCmd_ResetFactorNumber_Ack = 99,
   _PCCmd_SendFactorItems = 100,
   _PCCmd_SendFactorItems_Ack = 100,
   _PCCmd_GetUserAccess = 101,
   _PCCmd_GetUserAccess_Ack = 101,
   _PCCmd_GetKalaMemoryCapacity = 102,
   _PCCmd_GetKalaMemoryCapacity_Ack = 102,
   _PCCmd_GetKalaFiTamamShode = 103,
   _PCCmd_GetKalaFiTamamShode_Ack = 103,
   _PCCmd_GetKalaMinimumStockAmount = 104,
   _PCCmd_GetKalaMinimumStockAmount_Ack = 104,
   _PCCmd_GetKalaMojoodi = 105,
   _PCCmd_GetKalaMojoodi_Ack = 105,
   _PCCmd_GetKalaForooshKolRiali = 106,
   _PCCmd_GetKalaForooshKolRiali_Ack = 106,
   _PCCmd_GetKalaForooshKolVazni = 107,
   _PCCmd_GetKalaForooshKolVazni_Ack = 107,
   _PCCmd_GetKalaForooshKolRialiLast = 108,
   _PCCmd_GetKalaForooshKolRialiLast_Ack = 108,
   _PCCmd_GetKalaForooshKolVazniLast = 109,
   _PCCmd_GetKalaForooshKolVazniLast_Ack = 109,
   _PCCmd_GetKalaMinPurchaseForDiscount = 110,
   _PCCmd_GetKalaMinPurchaseForDiscount_Ack = 110,
   _PCCmd_GetKalaGoroohMaliat = 111,
   _PCCmd_GetKalaGoroohMaliat_Ack = 111,
   _PCCmd_GetKalaTakhfifKol = 112,
   _PCCmd_GetKalaTakhfifKol_Ack = 112,
   _PCCmd_GetKalaMaliatKol = 113,
   _PCCmd_GetKalaMaliatKol_Ack = 113,
   _PCCmd_GetKalaTakhfifKolLast = 114,
   _PCCmd_GetKalaTakhfifKolLast_Ack = 114,
   _PCCmd_GetKalaMaliatKolLast = 115,
   _PCCmd_GetKalaMaliatKolLast_Ack = 115,
   _PCCmd_SetKalaFiTamamShode = 116,
   _PCCmd_SetKalaFiTamamShode_Ack = 116,
   _PCCmd_SetKalaMinimumStockAmount = 117,
   _PCCmd_SetKalaMinimumStockAmount_Ack = 117,
   _PCCmd_SetKalaMojoodi = 118,
   _PCCmd_SetKalaMojoodi_Ack = 118,
   _PCCmd_SetKalaForooshKolRiali = 119,
   _PCCmd_SetKalaForooshKolRiali_Ack = 119,
   _PCCmd_SetKalaForooshKolVazni = 120,
   _PCCmd_SetKalaForooshKolVazni_Ack = 120,
   _PCCmd_SetKalaForooshKolRialiLast = 121,
   _PCCmd_SetKalaForooshKolRialiLast_Ack = 121,
   _PCCmd_SetKalaForooshKolVazniLast = 122,
   _PCCmd_SetKalaForooshKolVazniLast_Ack = 122,
   _PCCmd_SetKalaMinPurchaseForDiscount = 123,
   _PCCmd_SetKalaMinPurchaseForDiscount_Ack = 123,
   _PCCmd_SetKalaGoroohMaliat = 124,
   _PCCmd_SetKalaGoroohMaliat_Ack = 124,
   _PCCmd_SetKalaTakhfifKol = 125,
   _PCCmd_SetKalaTakhfifKol_Ack = 125,
   _PCCmd_SetKalaMaliatKol = 126,
   _PCCmd_SetKalaMaliatKol_Ack = 126,
   _PCCmd_SetKalaTakhfifKolLast = 127,
   _PCCmd_SetKalaTakhfifKolLast_Ack = 127,
   _PCCmd_SetKalaMaliatKolLast = 128,
   _PCCmd_SetKalaMaliatKolLast_Ack = 128,
   _PCCmd_GetManagerLock = 129,
   _PCCmd_GetManagerLock_Ack = 129,
   _PCCmd_SetManagerLock = 130,
   _PCCmd_SetManagerLock_Ack = 130,
   _PCCmd_GetFactorFirstMessageText = 139,
   _PCCmd_GetFactorFirstMessageText_Ack = 139,
   _PCCmd_SetFactorFirstMessageText = 140,
   _PCCmd_SetFactorFirstMessageText_Ack = 140,
   _PCCmd_GetFactorLastMessageText = 141,
   _PCCmd_GetFactorLastMessageText_Ack = 141,
   _PCCmd_SetFactorLastMessageText = 142,
   _PCCmd_SetFactorLastMessageText_Ack = 142,
   _PCCmd_GetLastFactorNumber = 143,
   _PCCmd_GetLastFactorNumber_Ack = 143,
   _PCCmd_MoveFactorItemsPointer = 145,
   _PCCmd_MoveFactorItemsPointer_Ack = 145,
   _PCCmd_SetKalaFiForoshInGroup = 148,
   _PCCmd_SetKalaFiForoshInGroup_Ack = 148,
   _PCCmd_Activate_SendBoot = 149,
   _PCCmd_Activate_SendBoot_Ack = 149,
   _PCCmd_DeleteSaleFacors = 151,
   _PCCmd_DeleteSaleFacors_Ack = 151,
   _PCCmd_SendFactorItems2 = 156,
   _PCCmd_SendFactorItems2_Ack = 156,
   _PCCmd_MoveFactorItemsPointer2 = 157,
   _PCCmd_MoveFactorItemsPointer2_Ack = 157,
   _PCCmd_SetReportAccess = 158,
   _PCCmd_SetReportAccess_Ack = 158,
   _PCCmd_GetUserAccount = 160,
   _PCCmd_GetUserAccount_Ack = 160,
   _PCCmd_SetUserAccount = 161,
   _PCCmd_SetUserAccount_Ack = 161,
   _PCCmd_SetUserPass = 162,
   _PCCmd_SetUserPass_Ack = 162,
   /// <summary>
   /// This pair breaks the shared-number pattern (45 for the request, 46 for the ack), and both
   /// numbers are also held by _PCCmd_SetResetLabelNumberMode and _PCCmd_GetKalaOfMemory-style
   /// names above, so they are only distinguishable by context.
   /// </summary>
   _PCCmd_ReadScaleVersionModel = 45,
   _PCCmd_ReadScaleVersionModel_Ack = 46,
   /// <summary>
   /// 170 is also the value of _PCCmd_SetKalaMainFields below, so a switch on this enum cannot list
   /// both names as separate cases.
   /// </summary>
   _PCCmd_Ack = 170,
   /// <summary>
   /// These Read*_Ack names have no request partner, and their numbers overlap earlier members (12
   /// matches _PCCmd_GetFirmwareVersion, 25 matches _PCCmd_SetCurrency), so the meaning of a number
   /// depends on which exchange is in progress.
   /// </summary>
   _PCCmd_ReadDiscription_Ack = 9,
   _PCCmd_ReadFactorNumber_Ack = 12,
   _PCCmd_ReadScaleInfo_Ack = 16,
   _PCCmd_ReadScaleMemory_Ack = 20,
   _PCCmd_ReadDirectMemory_Ack = 23,
   _PCCmd_ReadDisplay_Ack = 25,
   _PCCmd_ReadClockDate_Ack = 29,
   _PCCmd_ReadManagerLock_Ack = 34,
   _PCCmd_ReadWeight_Ack = 36,
   _PCCmd_ReadVersion_Ack = 38,
   /// <summary>
   /// From here on the members have no _Ack partner.
   /// </summary>
   _PCCmd_SetMessage = 168,
   _PCCmd_SetSpecificSettings = 169,
   _PCCmd_SetKalaMainFields = 170,
   _PCCmd_ClearHotKeyMainFields = 167,
   _PCCmd_SetKalaFiForooshForMemKeys = 171,
   _PCCmd_SetSettingsPassword = 172,
   _PCCmd_SetManagerLockWithPassword = 173,
   _PCCmd_SetHeaderFactor = 174,
   _PCCmd_SetFooterFactor = 175,
   _PCCmd_SetLabel_EXP_Date = 202,
   _PCCmd_GetLabel_EXP_Date = 203,
   _PCCmd_SetLabel_PRD_Date = 204,
   _PCCmd_GetLabel_PRD_Date = 205,
  }
  /// <summary>
  /// None is 0, which is the default for an int-backed enum, so a field of this type that was never
  /// assigned reads as None.
  /// </summary>
  public enum UpdatingStates : int {
   None = 0,
   WaitingForUpdateModeAck = 1,
   WaitingForScaleInf = 2,
   WaitingForFirmwareAck = 3,
   WaitingForContentAck = 4,
   WaitingForFinishAck = 5,
  }
 }
 /// <summary>
 /// The constructor creates the list, so OnlineLogList is non-null after construction unless a
 /// caller assigns null through the public setter.
 /// </summary>
 public class OnlineLog {
  public List<Log> OnlineLogList {
   get;
   set;
  }
  public OnlineLog() {
   OnlineLogList = new List<Log>();
  }
 }
 /// <summary>
 /// Holds one sale record with the date and time split into separate fields; the year is a ushort
 /// and milliseconds are kept as a byte.
 /// </summary>
 public class Sale {
  public byte vazni {
   get;
   set;
  }
  public ushort memory {
   get;
   set;
  }
  public byte hour {
   get;
   set;
  }
  public byte minute {
   get;
   set;
  }
  public byte second {
   get;
   set;
  }
  public byte miliSecond {
   get;
   set;
  }
  public ushort year {
   get;
   set;
  }
  public byte mounth {
   get;
   set;
  }
  public byte day {
   get;
   set;
  }
  public ushort factorNumber {
   get;
   set;
  }
  public uint unitPrice {
   get;
   set;
  }
  public uint weigth {
   get;
   set;
  }
  public string comment {
   get;
   set;
  }
  public byte itemNumber {
   get;
   set;
  }
  public byte byPrint {
   get;
   set;
  }
  public byte SaleOrCustomer {
   get;
   set;
  }
  public string SerialNumber {
   get;
   set;
  }
  public int KalaHashNumber {
   get;
   set;
  }
  public double TimeCode {
   get;
   set;
  }
  /// <summary>
  /// Builds the text by plain concatenation with default ToString, so numbers are not padded: hour
  /// 9 and minute 5 print as "9:5". Seconds, milliseconds, comment, itemNumber, byPrint,
  /// SaleOrCustomer, SerialNumber, KalaHashNumber and TimeCode are not included.
  /// </summary>
  public string SaleString() {
   return "Vazni: " + vazni.ToString() + " ; Memory: " + memory.ToString() + " ; Time: " + hour.ToString() + ":" + minute.ToString() + " ; Date: " + year.ToString() + " / " + mounth.ToString() + " / " + day.ToString() + " ; factor: " + factorNumber.ToString() + " ; Unit: " + unitPrice.ToString() + " ; Weight: " + weigth.ToString();
  }
 }
 /// <summary>
 /// Gives most fields an explicit starting value so a fresh record starts flagged as empty, not
 /// deleted and as an item without a header; FactorDate, FactorTime and SaleType are not set here
 /// and so start as null, which callers reading them must allow for.
 /// </summary>
 public class Sale2 {
  public Sale2() {
   IsItemWithoutHeader = true;
   HeaderComment = "";
   ItemComment = "";
   IsEmpty = true;
   HeaderItem = 0;
   IsDeleted = false;
   FactorNumberHdr = 0;
   ItemQuantityHdr = 0;
   hour = 0;
   minute = 0;
   second = 0;
   DuplicateCheck = 0;
   miliSecond = 0;
   year = 0;
   mounth = 0;
   day = 0;
   KalaHashNumber = 0;
   SerialNumber = "";
   TotalTareWeightHdr = 0;
   KeyDiscountHdr = 0;
   FactorDiscountHdr = 0;
   CodeKalaItm = 0;
   FiItm = 0;
   VazniTedadiItm = 0;
   AmountItm = 0;
   DiscountValueItm = 0;
   TaxValueItm = 0;
   TareMemoryNumberItm = 0;
   ItemRowNumber = 0;
  }
  public string HeaderComment {
   get;
   set;
  }
  public string FactorDate {
   get;
   set;
  }
  public string FactorTime {
   get;
   set;
  }
  public bool IsEmpty {
   get;
   set;
  }
  public string ItemComment {
   get;
   set;
  }
  public int HeaderItem {
   get;
   set;
  }
  public bool IsDeleted {
   get;
   set;
  }
  public int FactorNumberHdr {
   get;
   set;
  }
  public byte ItemQuantityHdr {
   get;
   set;
  }
  public byte hour {
   get;
   set;
  }
  public byte minute {
   get;
   set;
  }
  public byte second {
   get;
   set;
  }
  public byte DuplicateCheck {
   get;
   set;
  }
  public byte miliSecond {
   get;
   set;
  }
  public int year {
   get;
   set;
  }
  public byte mounth {
   get;
   set;
  }
  public byte day {
   get;
   set;
  }
  public int TotalTareWeightHdr {
   get;
   set;
  }
  public uint FactorDiscountHdr {
   get;
   set;
  }
  public uint KeyDiscountHdr {
   get;
   set;
  }
  public int CodeKalaItm {
   get;
   set;
  }
  public uint FiItm {
   get;
   set;
  }
  public byte VazniTedadiItm {
   get;
   set;
  }
  public uint AmountItm {
   get;
   set;
  }
  public uint DiscountValueItm {
   get;
   set;
  }
  public uint TaxValueItm {
   get;
   set;
  }
  public byte TareMemoryNumberItm {
   get;
   set;
  }
  public int KalaHashNumber {
   get;
   set;
  }
  public string SerialNumber {
   get;
   set;
  }
  public string SaleType {
   get;
   set;
  }
  public bool IsItemWithoutHeader {
   get;
   set;
  }
  public int ItemRowNumber {
   get;
   set;
  }
  public double TimeCode {
   get;
   set;
  }
  /// <summary>
  /// These three item fields and TimeCode are not set by the constructor, so they start at 0 and
  /// false.
  /// </summary>
  public int Itm_ShenaseNumber {
   get;
   set;
  }
  public int Itm_MemoryNumber {
   get;
   set;
  }
  public bool Itm_IsMemoryNumber {
   get;
   set;
  }
 }
 /// <summary>
 /// The constructor creates both the header record and the item list, so neither is null on a new
 /// instance, and IsComplete starts false until a caller sets it.
 /// </summary>
 public class SaleHeader {
  public SaleHeader() {
   IsComplete = false;
   HeaderSale = new Sale2();
   ItemsSale = new List<Sale2>();
  }
  public bool IsComplete {
   get;
   set;
  }
  public Sale2 HeaderSale {
   get;
   set;
  }
  public List<Sale2> ItemsSale {
   get;
   set;
  }
 }
 /// <summary>
 /// Amount, DiscountValue and TaxValue are long here while the matching Sale2 fields are uint, so
 /// copying values into Sale2 needs an explicit cast that can lose negative or large values.
 /// </summary>
 public class SaleItem {
  public byte Shenase {
   get;
   set;
  }
  public int CodeKala {
   get;
   set;
  }
  public int Fi {
   get;
   set;
  }
  public byte VazniTedadi {
   get;
   set;
  }
  public long Amount {
   get;
   set;
  }
  public long DiscountValue {
   get;
   set;
  }
  public long TaxValue {
   get;
   set;
  }
  public int TotalTareWeight {
   get;
   set;
  }
  public byte TareMemoryNumber {
   get;
   set;
  }
 }
 /// <summary>
 /// Groups a plain calendar record with a converter to and from a single numeric code.
 /// </summary>
 public class TimeCode {
  public class TimeModel {
   public int year {
    get;
    set;
   }
   public int month {
    get;
    set;
   }
   public int day {
    get;
    set;
   }
   public int hour {
    get;
    set;
   }
   public int minute {
    get;
    set;
   }
   public int second {
    get;
    set;
   }
  }
  /// <summary>
  /// Codes count 4-second units: MinuteToSecond is 15, so one hour is 900 units, one day 21600, one
  /// month 669600 and one year 8035200.
  /// </summary>
  public class Converter {
   /// <summary>
   /// Static field initializers run in textual order, so each multiplier must stay below the one it
   /// depends on; moving MinuteToSecond after HourToSecond would make the later values 0.
   /// </summary>
   private static double MinuteToSecond = 15;
   private static double HourToSecond = 60 * MinuteToSecond;
   private static double DayToSecond = 24 * HourToSecond;
   /// <summary>
   /// Every month is counted as 31 days, so codes are not real elapsed time; a day of 32 yields the
   /// same code as day 1 of the next month, since 31 * 21600 equals one month.
   /// </summary>
   private static double MonthToSecond = 31 * DayToSecond;
   private static double YearToSecond = 12 * MonthToSecond;
   /// <summary>
   /// Example: 1402/2/3 10:20:30 gives 1*8035200 + 1*669600 + 2*21600 + 10*900 + 20*15 + 7 =
   /// 8757307. No field is range-checked, and year 1401, month 1, day 1 at 00:00:00 gives 0.
   /// </summary>
   public double ConvertTimeToCode(TimeCode.TimeModel timeModel) {
    double code = 0.0;
    code += (timeModel.year - 1401) * YearToSecond;
    code += (timeModel.month - 1) * MonthToSecond;
    code += (timeModel.day - 1) * DayToSecond;
    code += timeModel.hour * HourToSecond;
    code += timeModel.minute * MinuteToSecond;
    // Integer division keeps whole 4-second units, so seconds 0 to 59 map to 0 to 14 and, for
    // example, 30 becomes 7.
    int secondUnits = timeModel.second / 4;
    code += secondUnits;
    return code;
   }
   /// <summary>
   /// Takes an int while ConvertTimeToCode returns a double, so callers must cast; int.MaxValue
   /// covers about 267 years after 1401.
   /// </summary>
   public TimeCode.TimeModel ConvertCodeToTime(int code) {
    TimeCode.TimeModel time = new TimeCode.TimeModel();
    int remaining = code;
    // Math.Floor makes codes below 0 fall into year 1400 or earlier instead of rounding toward
    // 1401: code -1 gives year 1400.
    time.year = (int)Math.Floor(remaining / YearToSecond) + 1401;
    // Subtracting whole years rather than using % keeps the remainder non-negative even for
    // negative codes, because the year was floored; for code -1 the remainder becomes 8035199,
    // which decodes to month 12.
    remaining = (int)(remaining - (time.year - 1401) * YearToSecond);
    // Decoding 8757307 continues here with remainder 722107, giving month 2, then day 3, hour 10,
    // minute 20 and 7 units, so the time comes back as 10:20:28.
    time.month = (int)(remaining / MonthToSecond) + 1;
    remaining = (int)(remaining % MonthToSecond);
    time.day = (int)(remaining / DayToSecond) + 1;
    remaining = (int)(remaining % DayToSecond);
    time.hour = (int)(remaining / HourToSecond);
    remaining = (int)(remaining % HourToSecond);
    time.minute = (int)(remaining / MinuteToSecond);
    remaining = (int)(remaining % MinuteToSecond);
    // What is left here is a count of 4-second units in the range 0 to 14, turned back into
    // seconds (the 0 to 3 seconds dropped by ConvertTimeToCode stay lost).
    time.second = remaining * 4;
    return time;
   }
  }
 }
}
