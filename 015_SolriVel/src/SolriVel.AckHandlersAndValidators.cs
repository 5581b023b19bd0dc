/*
 * Processes acknowledgement frames that a scale sends back for PC commands, and checks the
 * arguments of several commands before they are sent. Each ack handler gets the reply bytes and
 * the scale index. It compares the reply header with a fixed five-byte pattern and reads the
 * status character from the text buffered in strTemp[HostScaleId]. It then fills the shared Answer
 * list, AnswerValid, AnswerComment and the error text, and cuts the consumed frame off the front
 * of that buffer. So the buffer must begin with the frame being acknowledged when a handler runs.
 * The validators at the end only set ErrComment and return false at the first rule that fails.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Text;


namespace SolriVel
{
    public partial class SolriVel
    {
        #region "Serial100"

        #region "متد های مربوط به برنامه اصلی"

        #region "متدهای فراخوانی شده در تابع DoReceive"

        /// <summary>
        /// Passes the reply to SetValidationAnswer with this command's header pattern. When the
        /// reply starts with this pattern, Byte_Ack[2] is 0x05, so the helper reads five buffered
        /// characters, takes the single status character after the four-character header, and then
        /// drops those five characters from the buffer.
        /// </summary>
        private void PCCmd_SetKalaMainFields_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            byte[] result_pattern = { 0x58, 0xC0, 0x05, 0xAA, 0xAA };
            SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetKalaMainFields_Ack", "SetKalaMainFields");
        }

        /// <summary>
        /// Uses the same path as PCCmd_SetKalaMainFields_Ack with its own header pattern. On a 0xAA
        /// status, AnswerComment becomes "PCCmd_ClearHotKeyMainFields_Ack"; unlike the other
        /// handlers, this string has no leading underscore.
        /// </summary>
        private void PCCmd_ClearHotKeyMainFields_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            byte[] result_pattern = { 0x58, 0x3E, 0x05, 0xA7, 0xAA };
            SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "PCCmd_ClearHotKeyMainFields_Ack", "ClearHotKeyMainFields");
        }

        /// <summary>
        /// Decodes one stored product record from the reply into a fixed twelve-slot Answer list.
        /// The layout is chosen by the frame length _len and the Model field. Every branch,
        /// including the inactive-product branch, removes _len characters from the front of
        /// strTemp[HostScaleId]. Substring throws if the buffer holds fewer characters than _len,
        /// so the caller must pass a length the buffer already covers.
        /// </summary>
        private void PCCmd_GetKalaMainFields_Ack(byte[] Byte_Ack, Int32 HostScaleId, Int32 _len)
        {
            String _answercomment = "_PCCmd_GetKala";
            String _errcomment = "";
            Int32 _byteinkala = Byte_Ack[2];
            // The length byte read from Byte_Ack[2] is overwritten straight away, so the layout
            // depends only on the _len argument.
            _byteinkala = _len;
            // Any status value other than 0xAA takes the inactive-product branch at the bottom.
            if (Byte_Ack[4] == 0xAA)
            {
                Boolean isMoadi; Boolean isMoadiHashdoAhshar;
                isMoadi = false;
                isMoadiHashdoAhshar = false;
                // This test comes before the model test, so a 54-character frame always uses the
                // short layout, whatever Model is.
                if (_byteinkala == 54)
                {
                    isMoadiHashdoAhshar = true;
                }
                // Covers models 50 through 59 inclusive.
                if (Model >= 50 && Model < 60)
                {
                    isMoadi = true;
                }
                if (isMoadiHashdoAhshar)
                {
                    // Two bytes, little-endian. For example, [0]=0x10 and [1]=0x02 give 2*256+16 =
                    // 528.
                    Int32 iMaxDigitInFooter = Byte_Ack[1] * 256 + Byte_Ack[0];
                    Boolean CountTareNotActive = ((Byte_Ack[2] == 0xAA) ? true : false);
                    string lngKalacode = "";
                    string[] strLngKalacode = new string[15];
                    byte[] _LngKalacode = new byte[15];
                    // Fifteen code bytes, indexes 3 to 17, are copied both as decimal strings and
                    // as raw bytes.
                    for (Int32 i = 3; i <= 17; i++)
                    {
                        strLngKalacode[i - 3] = Byte_Ack[i].ToString();
                        _LngKalacode[i - 3] = Byte_Ack[i];
                    }
                    // No hash is computed in this layout, so slot 11 of Answer always gets -2.
                    Int32 KalaCHashnumber = -2;
                    FillConvertCodeDesimalToSrting(strLngKalacode, ref lngKalacode);
                    lngKalacode = ReverseNumbersInString(lngKalacode);
                    string comKala_Barcode = "";
                    byte[] _comKala_Barcode = new byte[12];
                    Boolean _Com = true;
                    // Twelve fixed barcode bytes, indexes 22 to 33. If any of them is 0xFF, _Com
                    // becomes false and the barcode is returned as an empty string.
                    for (Int32 i = 22; i <= _comKala_Barcode.Length + 21; i++)
                    {
                        _comKala_Barcode[i - 22] = Byte_Ack[i];
                        if (Byte_Ack[i] == 0xFF)
                            _Com = false;
                    }
                    if (_Com)
                        comKala_Barcode = FillConvertBarcodeDigitToString(_comKala_Barcode);
                    else
                        comKala_Barcode = "";
                    string ikalatype;
                    // This layout carries no type byte, so the type is always the first of the
                    // three type strings used below.
                    ikalatype = "وزنی";
                    // Four bytes, little-endian, at indexes 18 to 21. For example,
                    // 0x40,0x42,0x0F,0x00 give 15*65536+66*256+64 = 1,000,000.
                    Int64 iUnitPrice = Byte_Ack[21] * (256 * 256 * 256) + Byte_Ack[20] * 256 * 256 + Byte_Ack[19] * 256 + Byte_Ack[18];
                    AnswerValid = true;
                    AnswerComment = _answercomment;
                    SetErrComment(_errcomment, 17);
                    Answer.Clear();
                    // Slot order is: max digit, tare flag, code, barcode, type, price, status, old
                    // date, new date, remaining days, text, hash. Slots 6 to 10 hold the
                    // placeholders 0/""/""/0/"" so that every layout returns twelve entries in the
                    // same positions.
                    Answer.Add(iMaxDigitInFooter);
                    Answer.Add(CountTareNotActive);
                    Answer.Add(lngKalacode);
                    Answer.Add(comKala_Barcode);
                    Answer.Add(ikalatype);
                    Answer.Add(iUnitPrice);
                    Answer.Add(0);
                    Answer.Add("");
                    Answer.Add("");
                    Answer.Add(0);
                    Answer.Add("");
                    Answer.Add(KalaCHashnumber);
                    strTemp[HostScaleId] = strTemp[HostScaleId].Substring(_len);
                }
                else if (isMoadi)
                {
                    // The header fields sit at the same offsets as in the 54-byte layout. Only the
                    // code, barcode and type positions differ.
                    Int32 iMaxDigitInFooter = Byte_Ack[1] * 256 + Byte_Ack[0];
                    Boolean CountTareNotActive = ((Byte_Ack[2] == 0xAA) ? true : false);
                    string lngKalacode = "";
                    string[] strLngKalacode = new string[20];
                    byte[] _LngKalacode = new byte[20];
                    for (Int32 i = 3; i <= 22; i++)
                    {
                        strLngKalacode[i - 3] = Byte_Ack[i].ToString();
                        _LngKalacode[i - 3] = Byte_Ack[i];
                    }
                    Int32 KalaCHashnumber;
                    // The hash is computed from the twenty raw code bytes at indexes 3 to 22,
                    // before they are turned into a string.
                    KalaCHashnumber = GetKalaHashNumber(_LngKalacode);
                    FillConvertCodeDesimalToSrting(strLngKalacode, ref lngKalacode);
                    lngKalacode = ReverseNumbersInString(lngKalacode);
                    string comKala_Barcode = "";
                    // Byte 23 holds the barcode length. A length N reads indexes 24 to 23+N. For
                    // example, N=13 reads 24 to 36, ending just before the type byte at 37.
                    if (Byte_Ack[23] == 0)
                        comKala_Barcode = "";
                    else
                    {
                        byte[] _comKala_Barcode = new byte[Byte_Ack[23]];
                        for (Int32 i = 24; i <= _comKala_Barcode.Length + 23; i++)
                            _comKala_Barcode[i - 24] = Byte_Ack[i];
                        comKala_Barcode = FillConvertBarcodeDigitToString(_comKala_Barcode);
                    }
                    string ikalatype;
                    ikalatype = "";
                    // Type codes 0, 1 and 2 map to the three type strings. Any other value leaves
                    // ikalatype as an empty string.
                    switch (Byte_Ack[37])
                    {
                        case 0:
                            ikalatype = "وزنی";
                            break;
                        case 1:
                            ikalatype = "تعدادی";
                            break;
                        case 2:
                            ikalatype = "بسته بندی";
                            break;
                    }
                    // The price is four bytes, little-endian, at indexes 38 to 41, decoded the
                    // same way as in the short layout.
                    Int64 iUnitPrice = Byte_Ack[41] * (256 * 256 * 256) + Byte_Ack[40] * 256 * 256 + Byte_Ack[39] * 256 + Byte_Ack[38];
                    AnswerValid = true;
                    AnswerComment = _answercomment;
                    SetErrComment(_errcomment, 17);
                    Answer.Clear();
                    Answer.Add(iMaxDigitInFooter);
                    Answer.Add(CountTareNotActive);
                    Answer.Add(lngKalacode);
                    Answer.Add(comKala_Barcode);
                    Answer.Add(ikalatype);
                    Answer.Add(iUnitPrice);
                    Answer.Add(0);
                    Answer.Add("");
                    Answer.Add("");
                    Answer.Add(0);
                    Answer.Add("");
                    Answer.Add(KalaCHashnumber);
                    strTemp[HostScaleId] = strTemp[HostScaleId].Substring(_len);
                }
                else
                {
                    // Here the max-digit field is four bytes, little-endian, at indexes 0 to 3, so
                    // the tare flag moves to byte 4 and every later field shifts.
                    Int32 iMaxDigitInFooter = Byte_Ack[3] * (256 * 256 * 256) + Byte_Ack[2] * 256 * 256 + Byte_Ack[1] * 256 + Byte_Ack[0];
                    Boolean CountTareNotActive = ((Byte_Ack[4] == 0xAA) ? true : false);
                    string lngKalacode = "";
                    string[] strLngKalacode = new string[30];
                    byte[] _LngKalacode = new byte[30];
                    // Thirty code bytes, indexes 5 to 34, feed both the hash and the code string.
                    for (Int32 i = 5; i <= 34; i++)
                    {
                        strLngKalacode[i - 5] = Byte_Ack[i].ToString();
                        _LngKalacode[i - 5] = Byte_Ack[i];
                    }
                    Int32 KalaCHashnumber;
                    KalaCHashnumber = GetKalaHashNumber(_LngKalacode);
                    FillConvertCodeDesimalToSrting(strLngKalacode, ref lngKalacode);
                    lngKalacode = ReverseNumbersInString(lngKalacode);
                    string comKala_Barcode = "";
                    // Byte 35 holds the barcode length, and the barcode starts at 36. For example,
                    // N=13 reads 36 to 48, just before the type byte at 49.
                    if (Byte_Ack[35] == 0)
                        comKala_Barcode = "";
                    else
                    {
                        byte[] _comKala_Barcode = new byte[Byte_Ack[35]];
                        for (Int32 i = 36; i <= _comKala_Barcode.Length + 35; i++)
                            _comKala_Barcode[i - 36] = Byte_Ack[i];
                        comKala_Barcode = FillConvertBarcodeDigitToString(_comKala_Barcode);
                    }
                    string ikalatype;
                    ikalatype = "";
                    switch (Byte_Ack[49])
                    {
                        case 0:
                            ikalatype = "وزنی";
                            break;
                        case 1:
                            ikalatype = "تعدادی";
                            break;
                        case 2:
                            ikalatype = "بسته بندی";
                            break;
                    }
                    // The price is at indexes 50 to 53, little-endian. The status byte follows at
                    // 54.
                    Int64 iUnitPrice = Byte_Ack[53] * (256 * 256 * 256) + Byte_Ack[52] * 256 * 256 + Byte_Ack[51] * 256 + Byte_Ack[50];
                    byte iKalaStatus = Byte_Ack[54];

                    // The first date is stored as day at 55, month at 56 and year at 57 to 58,
                    // little-endian. For example, year bytes 0xF4,0x01 give 1*256+244 = 500. That
                    // is below 1000, so day, month and year are all reset to zero.
                    Int32 iTmpYear = Byte_Ack[58] * 256 + Byte_Ack[57];
                    byte iTmpMonth = Byte_Ack[56];
                    byte iTmpDay = Byte_Ack[55];
                    Boolean _IsOkTmpDate = true;
                    if ((iTmpYear < 1000) || (iTmpYear > 9999))
                        _IsOkTmpDate = false;
                    if ((iTmpMonth < 1) || (iTmpMonth > 12))
                        _IsOkTmpDate = false;
                    if ((iTmpDay < 1) || (iTmpDay > 31))
                        _IsOkTmpDate = false;
                    if (!_IsOkTmpDate)
                    {
                        iTmpMonth = 0;
                        iTmpDay = 0;
                        iTmpYear = 0;
                    }
                    // A date that fails any range check is formatted as "0000/00/00". A valid one
                    // is formatted as four-digit year, two-digit month and two-digit day, joined
                    // by slashes.
                    string sExpDateOld = iTmpYear.ToString("0000") + "/" + iTmpMonth.ToString("00") + "/" + iTmpDay.ToString("00");
                    // The second date uses the same layout and checks at indexes 59 to 62.
                    // _IsOkTmpDate is reset first so that the outcome for the first date does not
                    // carry over.
                    iTmpYear = (Int32)Byte_Ack[62] * 256 + Byte_Ack[61];
                    iTmpMonth = Byte_Ack[60];
                    iTmpDay = Byte_Ack[59];
                    _IsOkTmpDate = true;
                    if ((iTmpYear < 1000) || (iTmpYear > 9999))
                        _IsOkTmpDate = false;
                    if ((iTmpMonth < 1) || (iTmpMonth > 12))
                        _IsOkTmpDate = false;
                    if ((iTmpDay < 1) || (iTmpDay > 31))
                        _IsOkTmpDate = false;
                    if (!_IsOkTmpDate)
                    {
                        iTmpMonth = 0;
                        iTmpDay = 0;
                        iTmpYear = 0;
                    }
                    string sExpDateNew = iTmpYear.ToString("0000") + "/" + iTmpMonth.ToString("00") + "/" + iTmpDay.ToString("00");
                    // Byte 63 is returned as-is in slot 9.
                    byte remaindays1 = Byte_Ack[63];
                    string[] aTmpChallness1 = new string[30];
                    for (Int32 i1 = 64; i1 <= 93; i1++)
                        aTmpChallness1[i1 - 64] = Byte_Ack[i1].ToString();
                    string sChAllTexte = "";

                    AnswerValid = true;
                    AnswerComment = _answercomment;
                    SetErrComment(_errcomment, 17);
                    Answer.Clear();
                    // This is the only layout that fills slots 6 to 10 with decoded values instead
                    // of placeholders.
                    Answer.Add(iMaxDigitInFooter);
                    Answer.Add(CountTareNotActive);
                    Answer.Add(lngKalacode);
                    Answer.Add(comKala_Barcode);
                    Answer.Add(ikalatype);
                    Answer.Add(iUnitPrice);
                    Answer.Add(iKalaStatus);
                    Answer.Add(sExpDateOld);
                    Answer.Add(sExpDateNew);
                    Answer.Add(remaindays1);
                    Answer.Add(sChAllTexte);
                    Answer.Add(KalaCHashnumber);
                    strTemp[HostScaleId] = strTemp[HostScaleId].Substring(_len);
                }
            }
            else
            {
                // Answer gets just two entries here, "" and true. AnswerValid is not touched in
                // this branch, so it keeps whatever value it had before.
                SetErrComment(_errcomment, 17);
                Answer.Clear();
                Answer.Add("");
                Answer.Add(true);
                AnswerComment = "کالا غیر فعال است";
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(_len);
            }
        }

        /// <summary>
        /// When IsPouyaChangeActive is true, the shared SetValidationAnswer path handles the reply.
        /// Otherwise this older path runs. It only recognises status 0x00 and 0xAA, so a busy code
        /// of 0x55 is reported as a wrong code. It also always increments AnswerSerialNumber.
        /// </summary>
        private void PCCmd_SetSpecificSettings_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0x3F, 0x05, 0xA9, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetSpecificSettings_Ack", "SetSpecificSettings");
            }
            else
            {
                String IsSetSS_Err;
                IsSetSS_Err = string.Empty;
                String _PCCmd_SetSpecificSettings_Ack = "_PCCmd_SetSpecificSettings_Ack";
                // This default is used only for trimming when the header pattern is not found.
                // Otherwise it is replaced by the length byte from the reply.
                byte PRLenResult = 33;
                if (GetResult(new byte[] { 0x58, 0x3F, 0x05, 0xA9, 0xAA }, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    // If fewer characters than the frame length are buffered, no answer is set.
                    // The Math.Min trim below then empties the buffer, because it cuts at the
                    // buffer's own length.
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        // The first four characters are the frame header. Code page 1256 maps each
                        // character to one byte, so result[0] is the status byte.
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetSS_Err = "دستور SetSpecificSettings  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetSpecificSettings_Ack;
                            IsSetSS_Err = "دستور SetSpecificSettings به درستی اجرا شد";
                        }
                        else
                            IsSetSS_Err = "کد دریافتی از ترازو در دستور SetSpecificSettings نادرست می باشد";

                        // SetErrorComment_Ack replaces Answer with just the message and sets
                        // SAnswered. A success is therefore seen through AnswerValid and
                        // AnswerComment, not through Answer.
                        SetErrorComment_Ack(IsSetSS_Err, _PCCmd_SetSpecificSettings_Ack);
                    }
                }
                else
                {
                    IsSetSS_Err = "پاسخ دریافتی از ترازو در دستور SetSpecificSettings نادرست می باشد";
                    SetErrorComment_Ack(IsSetSS_Err, _PCCmd_SetSpecificSettings_Ack);
                }
                // Math.Min keeps Substring in range even when the buffer is shorter than the frame
                // length.
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Follows the same two-path layout as PCCmd_SetSpecificSettings_Ack, with its own header
        /// pattern. Both paths report under "_PCCmd_SendMessage_Ack" and "SendMessage", not under
        /// the method's own name. The fallback trim length is 169.
        /// </summary>
        private void PCCmd_SetMessage_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0xBF, 0x05, 0xA8, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SendMessage_Ack", "SendMessage");
            }
            else
            {
                String IsSetSM_Err;
                IsSetSM_Err = string.Empty;
                String _PCCmd_SetMessage_Ack = "_PCCmd_SendMessage_Ack";
                // When the header pattern is not found, up to 169 buffered characters are dropped.
                byte PRLenResult = 169;
                if (GetResult(new byte[] { 0x58, 0xBF, 0x05, 0xA8, 0xAA }, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetSM_Err = "دستور SendMessage  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetMessage_Ack;
                            IsSetSM_Err = "دستور SendMessage به درستی اجرا شد";
                        }
                        else
                            IsSetSM_Err = "کد دریافتی از ترازو در دستور SendMessage نادرست می باشد";

                        SetErrorComment_Ack(IsSetSM_Err, _PCCmd_SetMessage_Ack);
                    }
                }
                else
                {
                    IsSetSM_Err = "پاسخ دریافتی از ترازو در دستور SendMessage نادرست می باشد";
                    SetErrorComment_Ack(IsSetSM_Err, _PCCmd_SetMessage_Ack);
                }
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Follows the same two-path layout as PCCmd_SetSpecificSettings_Ack for the header
        /// command. When the pattern is not matched, the fallback trim is 200 characters.
        /// </summary>
        private void PCCmd_SetHeaderFactor_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0xC2, 0x05, 0xAE, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetHeaderFactor_Ack", "SetHeaderFactor");
            }
            else
            {
                String IsSetSHL_Err;
                IsSetSHL_Err = string.Empty;
                String _PCCmd_SetHeaderFactor_Ack = "_PCCmd_SetHeaderFactor_Ack";
                // When the header pattern is not found, up to 200 buffered characters are dropped.
                byte PRLenResult = 200;
                if (GetResult(new byte[] { 0x58, 0xC2, 0x05, 0xAE, 0xAA }, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetSHL_Err = "دستور SetHeaderFactor  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetHeaderFactor_Ack;
                            IsSetSHL_Err = "دستور SetHeaderFactor به درستی اجرا شد";
                        }

                        else
                            IsSetSHL_Err = "کد دریافتی از ترازو در دستور SetHeaderFactor نادرست می باشد";

                        SetErrorComment_Ack(IsSetSHL_Err, _PCCmd_SetHeaderFactor_Ack);
                    }
                }
                else
                {
                    IsSetSHL_Err = "پاسخ دریافتی از ترازو در دستور SetHeaderFactor نادرست می باشد";
                    SetErrorComment_Ack(IsSetSHL_Err, _PCCmd_SetHeaderFactor_Ack);
                }
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Follows the same two-path layout as PCCmd_SetSpecificSettings_Ack for the footer
        /// command. When the pattern is not matched, the fallback trim is 151 characters.
        /// </summary>
        private void PCCmd_SetFooterFactor_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0x42, 0x05, 0xAF, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetFooterFactor_Ack", "SetFooterFactor");
            }
            else
            {
                String IsSetSRL_Err;
                IsSetSRL_Err = string.Empty;
                String _PCCmd_SetFooterFactor_Ack = "_PCCmd_SetFooterFactor_Ack";
                // When the header pattern is not found, up to 151 buffered characters are dropped.
                byte PRLenResult = 151;
                if (GetResult( new byte[] { 0x58, 0x42, 0x05, 0xAF, 0xAA}, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetSRL_Err = "دستور SetFooterFactor  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetFooterFactor_Ack;
                            IsSetSRL_Err = "دستور SetFooterFactor به درستی اجرا شد";
                        }

                        else
                            IsSetSRL_Err = "کد دریافتی از ترازو در دستور SetFooterFactor نادرست می باشد";

                        SetErrorComment_Ack(IsSetSRL_Err, _PCCmd_SetFooterFactor_Ack);
                    }
                }
                else
                {
                    IsSetSRL_Err = "پاسخ دریافتی از ترازو در دستور SetFooterFactor نادرست می باشد";
                    SetErrorComment_Ack(IsSetSRL_Err, _PCCmd_SetFooterFactor_Ack);
                }
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Follows the same two-path layout as PCCmd_SetSpecificSettings_Ack. It reports under
        /// "_PCCmd_SetSettingsPassword_Ack", with "Settings" in the plural. The fallback trim is 10
        /// characters.
        /// </summary>
        private void PCCmd_SetSettingPassword_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0xC1, 0x05, 0xAC, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetSettingsPassword_Ack", "SetSettingsPassword");
            }
            else
            {
                String IsSetSP_Err;
                IsSetSP_Err = string.Empty;
                String _PCCmd_SetSettingsPassword_Ack = "_PCCmd_SetSettingsPassword_Ack";
                // When the header pattern is not found, up to 10 buffered characters are dropped.
                byte PRLenResult = 10;
                if (GetResult(new byte[] { 0x58, 0xC1, 0x05, 0xAC, 0xAA }, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetSP_Err = "دستور SetSettingsPassword  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetSettingsPassword_Ack;
                            IsSetSP_Err = "دستور SetSettingsPassword به درستی اجرا شد";
                        }

                        else
                            IsSetSP_Err = "کد دریافتی از ترازو در دستور SetSettingsPassword نادرست می باشد";

                        SetErrorComment_Ack(IsSetSP_Err, _PCCmd_SetSettingsPassword_Ack);
                    }
                }
                else
                {
                    IsSetSP_Err = "پاسخ دریافتی از ترازو در دستور SetSettingsPassword نادرست می باشد";
                    SetErrorComment_Ack(IsSetSP_Err, _PCCmd_SetSettingsPassword_Ack);
                }
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Follows the same two-path layout as PCCmd_SetSpecificSettings_Ack for the manager-lock
        /// command. When the pattern is not matched, the fallback trim is 10 characters.
        /// </summary>
        private void PCCmd_SetManagerLockWithPassword_Ack(byte[] Byte_Ack, Int32 HostScaleId)
        {
            if (IsPouyaChangeActive == true)
            {
                byte[] result_pattern = { 0x58, 0x41, 0x05, 0xAD, 0xAA };
                SetValidationAnswer(Byte_Ack, result_pattern, HostScaleId, "_PCCmd_SetManagerLockWithPassword_Ack", "SetManagerLockWithPassword");
            }
            else
            {
                String IsSetMLWP_Err;
                IsSetMLWP_Err = string.Empty;
                String _PCCmd_SetManagerLockWithPassword_Ack = "_PCCmd_SetManagerLockWithPassword_Ack";
                // When the header pattern is not found, up to 10 buffered characters are dropped.
                byte PRLenResult = 10;
                if (GetResult(new byte[] { 0x58, 0x41, 0x05, 0xAD, 0xAA }, Byte_Ack))
                {
                    PRLenResult = Byte_Ack[2];
                    if (strTemp[HostScaleId].Length >= PRLenResult)
                    {
                        string CmdResult = strTemp[HostScaleId].Substring(0, PRLenResult);
                        byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                        if (result[0] == 0x00)
                            IsSetMLWP_Err = "دستور SetManagerLockWithPassword  اجرا نشد";
                        else if (result[0] == 0xAA)
                        {
                            AnswerValid = true;
                            AnswerComment = _PCCmd_SetManagerLockWithPassword_Ack;
                            IsSetMLWP_Err = "دستور SetManagerLockWithPassword به درستی اجرا شد";
                        }
                        else
                            IsSetMLWP_Err = "کد دریافتی از ترازو در دستور SetManagerLockWithPassword نادرست می باشد";

                        SetErrorComment_Ack(IsSetMLWP_Err, _PCCmd_SetManagerLockWithPassword_Ack);
                    }
                }
                else
                {
                    IsSetMLWP_Err = "پاسخ دریافتی از ترازو در دستور SetManagerLockWithPassword نادرست می باشد";
                    SetErrorComment_Ack(IsSetMLWP_Err, _PCCmd_SetManagerLockWithPassword_Ack);
                }
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Math.Min((int)PRLenResult, strTemp[HostScaleId].Length));
                AnswerSerialNumber += 1;
            }
        }

        /// <summary>
        /// Reports whether the pattern bytes occur in the reply. Both arrays are written as decimal
        /// numbers, each followed by a dash, and the pattern text is searched for anywhere in the
        /// reply text. For example, {0x58,0xC0,0x05,0xAA,0xAA} becomes "88-192-5-170-170-". Because
        /// this is a text search, a match can start at any offset, including partway through a
        /// number. An empty pattern becomes "", and IndexOf returns 0 for it, so the result is
        /// true.
        /// </summary>
        private bool GetResult(byte[] result_pattern, byte[] result_real)
        {
            string CmdResult = "";
            string result_pattern1 = "";

            for (int i = 0; i < result_pattern.Length; i++)
                result_pattern1 = result_pattern1 + result_pattern[i].ToString() + "-";

            for (int i = 0; i < result_real.Length; i++)
                CmdResult = CmdResult + result_real[i].ToString() + "-";

            // IndexOf with a string argument uses a culture-sensitive comparison. For these
            // digit-and-dash strings, that gives the same result as a plain character match.
            int result = CmdResult.IndexOf(result_pattern1);
            if (result >= 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Marks the answer invalid and replaces Answer with the message followed by false, in that
        /// order. It reports the message with code 44, while the ack handlers here use 17.
        /// </summary>
        private void SetValidationComment(String Error)
        {
            AnswerValid = false;
            Answer.Clear();
            Answer.Add(Error);
            Answer.Add(false);
            SetErrComment(Error, 44);
        }

        /// <summary>
        /// Reads a frame from strTemp[HostScaleId] without any header check. Byte_Ack[2] gives the
        /// frame length, and the buffer must hold at least that many characters or Substring
        /// throws. A one-byte body is read as a status byte. A longer or empty body counts as a
        /// data reply and returns true.
        /// </summary>
        private bool GetValidationAnswer(byte[] Byte_Ack, Int32 HostScaleId, string CommandTitle)
        {
            string sError = string.Empty;
            byte PRLen = Byte_Ack[2];
            string CmdResult = strTemp[HostScaleId].Substring(0, PRLen);
            byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

            // The body length is PRLen minus the four header characters. For example, PRLen 5
            // gives one status byte, while PRLen 20 gives sixteen bytes of data and isOk starts as
            // true.
            bool isOk = (result.Length == 1 ? false : true);
            if (result.Length == 1)
            {
                if (result[0] == 0x00)
                    sError = "اطلاعات ورودی " + CommandTitle + " نامعتبر است";
                else if (result[0] == 0x55)
                    sError = "ترازو مشغول است";
                else if (result[0] == 0xAA)
                {
                    sError = "دستور " + CommandTitle + " به درستی اجرا شد";
                    isOk = true;
                }
                else
                    sError = "پاسخ نامعتبر";
            }

            // On failure the message and false are appended without clearing Answer first, and the
            // frame is dropped. On success the frame stays in the buffer for the caller to read
            // and remove.
            if (!isOk)
            {
                SAnswered = true;
                Answer.Add(sError);
                Answer.Add(false);
                SetErrComment(sError, 17);
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(PRLen);
            }

            return isOk;
        }
        /// <summary>
        /// This is the shared ack path for the simple commands. It resets AnswerValid and Answer,
        /// checks the header with GetResult, and decodes the status character at offset 4. It
        /// always drops PRLen characters, logs, sets SAnswered and increments AnswerSerialNumber,
        /// whether the reply matched or not.
        /// </summary>
        private void SetValidationAnswer(byte[] Byte_Ack, byte[] Result_pattern, Int32 HostScaleId, string Command, string CommandTitle)
        {
            string sError = string.Empty;
            // The reset comes first so that an unmatched or failed reply can never leave a success
            // from an earlier command in AnswerValid or Answer.
            AnswerValid = false;
            Answer.Clear();
            // The length byte is taken from the reply, not from the pattern. So the trim at the
            // end uses it even when the header did not match.
            byte PRLen = Byte_Ack[2];
            if (GetResult(Result_pattern, Byte_Ack))
            {

                // The buffer must already hold at least PRLen characters, otherwise Substring
                // throws before any answer is set.
                string CmdResult = strTemp[HostScaleId].Substring(0, PRLen);
                byte[] result = Encoding.GetEncoding(1256).GetBytes(CmdResult.Substring(4));

                // Status 0x00 means invalid input data, 0x55 means the scale is busy, and 0xAA
                // means success. Only 0xAA sets AnswerValid and AnswerComment.
                if (result[0] == 0x00)
                    sError = "اطلاعات ورودی " + CommandTitle+ " نامعتبر است";
                else if (result[0] == 0x55)
                    sError = "ترازو مشغول است";
                else if (result[0] == 0xAA)
                {
                    AnswerValid = true;
                    AnswerComment = Command;
                    sError = "دستور " + CommandTitle + " به درستی اجرا شد";
                }
                else sError = "کد دریافتی از ترازو در دستور " + CommandTitle + " نادرست می باشد";
            }
            else
                sError = "پاسخ دریافتی از ترازو در دستور " + CommandTitle + " نادرست می باشد";

            SetErrComment(sError, 17);
            // This runs after both the matched and the unmatched paths, so the buffer always moves
            // past this frame.
            strTemp[HostScaleId] = strTemp[HostScaleId].Substring(PRLen);
            WriteToLogFile("BP : SAnswered=true , " + Command + " , " + sError, "");
            SAnswered = true;
            // The order here is validity flag, then message. This is the reverse of
            // SetValidationComment and of the placeholder order written by GetValidationAnswer.
            Answer.Add(AnswerValid);
            Answer.Add(sError);
            AnswerSerialNumber += 1;
        }

        /// <summary>
        /// Replaces Answer with the message alone, reports it with code 17, marks the request
        /// answered and logs it. AnswerValid is left as the caller set it.
        /// </summary>
        private void SetErrorComment_Ack(String Message, string CommandName)
        {
            SetErrComment(Message, 17);
            Answer.Clear();
            Answer.Add(Message);
            SAnswered = true;
            WriteToLogFile("BP : SAnswered=true , " + CommandName + " , " + Message, "");
        }

        /// <summary>
        /// Unlike the other helpers, this marks the answer valid even though it is given an error
        /// text. It also neither reports the text through SetErrComment nor logs it.
        /// </summary>
        private void SetErrorCommentNew(String Error)
        {
            SAnswered = true;
            Answer.Clear();
            Answer.Add(Error);
            AnswerValid = true;
        }

        #endregion

        #region "متدهای فراخوانی شده در متد DoCommand"
        /// <summary>
        /// Checks the arguments for storing a product, in a fixed order. The first rule that fails
        /// sets ErrComment and returns false, so only one message is reported at a time. The rules
        /// are: memory number from 1 to MemoryCapacity, status 0 or 1, and unit price above zero
        /// with a cap that depends on isNewProtocol. The name is required, with a length cap that
        /// also depends on isNewProtocol. A barcode is optional but must be numeric.
        /// </summary>
        public bool _SetKalaValidator(object MemoryNumber, string KalaName, object GoodType, object Unitprice, object Barcode)
        {
            if ((StaticMethod._IsNullOrEmpty(MemoryNumber)))
            {
                ErrComment = " شماره حافظه کالا اجباری می باشد";
                return false;
            }
            else
            {
                Int32 _test;
                // The text produced by StaticMethod._FillStringSafe must parse as an Int32 before
                // StaticMethod._IntParse is used on the same argument below.
                if (!int.TryParse(StaticMethod._FillStringSafe(MemoryNumber, 0), out _test))
                {
                    ErrComment = "برای شناسه حافظه کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(MemoryNumber) > 0))
                {
                    ErrComment = "شماره حافظه کالا بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(MemoryNumber) > MemoryCapacity))
                {
                    ErrComment = "حداکثر مقدار شماره حافظه کالا " + MemoryCapacity.ToString() + " می باشد";
                    return false;
                }
                else if ((StaticMethod._IsNullOrEmpty(GoodType)))
                {
                    ErrComment = "وضعیت کالا اجباری می باشد";
                    return false;
                }
                else if (!(int.TryParse(StaticMethod._FillStringSafe(GoodType, 0), out _test)))
                {
                    ErrComment = "برای وضعیت کالا  کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(GoodType) == 0 || StaticMethod._IntParse(GoodType) == 1))
                {
                    ErrComment = "وضعیت کالا بایستی یا صفر یا یک باشد";
                    return false;
                }
                else if ((StaticMethod._IsNullOrEmpty(Unitprice)))
                {
                    ErrComment = " قیمت واحد کالا اجباری می باشد";
                    return false;
                }
                else if ((!(int.TryParse(StaticMethod._FillStringSafe(Unitprice, 0), out _test))))
                {
                    ErrComment = "برای قیمت واحد کالا کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if ((!(StaticMethod._IntParse(Unitprice) > 0)))
                {
                    ErrComment = "قیمت واحد کالا بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((isNewProtocol && StaticMethod._IntParse(Unitprice) > 99999999))
                {
                    ErrComment = "قیمت واحد کالا بایستی حداکثر 8 رقمی باشد";
                    return false;
                }
                else if ((!isNewProtocol && (StaticMethod._IntParse(Unitprice) > 99999)))
                {
                    ErrComment = "قیمت واحد کالا بایستی حداکثر 5 رقمی باشد";
                    return false;
                }
                else if ((StaticMethod._IsNullOrEmpty(KalaName)))
                {
                    ErrComment = "نام کالا اجباری می باشد";
                    return false;
                }
                else if ((isNewProtocol && KalaName.Length > 40))
                {
                    ErrComment = "حداکثر طول مجاز نام کالا 40 کاراکتر می باشد";
                    return false;
                }
                else if ((!isNewProtocol && KalaName.Length > 30))
                {
                    ErrComment = "حداکثر طول مجاز نام کالا 30 کاراکتر می باشد";
                    return false;
                }
                else
                {
                    // An empty barcode skips both barcode checks and is accepted.
                    if (!StaticMethod._IsNullOrEmpty(Barcode))
                    {
                        Int64 _blab;
                        // The barcode is parsed as Int64 because thirteen digits can exceed the
                        // Int32 range.
                        if (!(Int64.TryParse(StaticMethod._FillStringSafe(Barcode, 0), out _blab)))
                        {

                            ErrComment = "برای بارکد کاراکتر عددی  مجاز می باشد";
                            return false;
                        }
                        else if (StaticMethod._FillStringSafe(Barcode, 0).Length > 13)
                        {
                            ErrComment = "حداکثر طول مجاز بارکد کالا 13 رقم می باشد";
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Applies only the memory-number rules of _SetKalaValidator: the value is required,
        /// numeric, and from 1 to MemoryCapacity. ErrComment is set only when the method returns
        /// false.
        /// </summary>
        public bool _DeleteKalaValidator(object MemoryNumber)
        {
            if ((StaticMethod._IsNullOrEmpty(MemoryNumber)))
            {
                ErrComment = " شماره حافظه کالا اجباری می باشد";
                return false;
            }
            else
            {
                Int32 _test;
                if (!int.TryParse(StaticMethod._FillStringSafe(MemoryNumber, 0), out _test))
                {
                    ErrComment = "برای شناسه حافظه کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(MemoryNumber) > 0))
                {
                    ErrComment = "شماره حافظه کالا بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(MemoryNumber) > MemoryCapacity))
                {
                    ErrComment = "حداکثر مقدار شماره حافظه کالا " + MemoryCapacity.ToString() + " می باشد";
                    return false;
                }
                else
                    return true;
            }
        }
        /// <summary>
        /// Accepts only page numbers 1, 2 or 3, and only when isNewProtocol is true. The protocol
        /// check comes first, so on older devices the page number is never examined.
        /// </summary>
        public bool _ClearHotKeyMainFieldsValidator(int PageNumber )
        {
            if (!isNewProtocol)
            {
                ErrComment = "این دستور برای ترازوهای پلاس می باشد";
                return false;
            }
            else if ((StaticMethod._IsNullOrEmpty(PageNumber)))
            {
                ErrComment = "شماره صفحه اجباری می باشد";
                return false;
            }
            else
            {
                Int32 _test;
                if (!int.TryParse(StaticMethod._FillStringSafe(PageNumber, 0), out _test))
                {
                    ErrComment = "برای کلید میانبر کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(PageNumber) > 0))
                {
                    ErrComment = "شماره صفحه بایستی یک یا دو یا سه باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(PageNumber) > 3))
                {
                    ErrComment = "شماره صفحه بایستی یک یا دو یا سه باشد";
                    return false;
                }
                else
                    return true;
            }
        }
        /// <summary>
        /// Checks the arguments for the hot-key product command. It runs only when isNewProtocol is
        /// true. The rules are: short key 1 to 120, product id 1 to 99999, status 0 or 1, unit
        /// price 1 to 99999999, and a required name. The first rule that fails sets ErrComment and
        /// returns false.
        /// </summary>
        public bool _SetKalaMainFieldsValidator(object KalaID, object ShortKey, string KalaName, object GoodType, object Unitprice)
        {
            if (!isNewProtocol)
            {
                ErrComment = "این دستور برای ترازوهای پلاس می باشد";
                return false;
            }
            else if ((StaticMethod._IsNullOrEmpty(ShortKey)))
            {
                ErrComment = "کلید میانبر اجباری می باشد";
                return false;
            }
            else
            {
                Int32 _test;
                if (!int.TryParse(StaticMethod._FillStringSafe(ShortKey, 0), out _test))
                {
                    ErrComment = "برای کلید میانبر کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(ShortKey) > 0))
                {
                    ErrComment = "کلید میانبر بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(ShortKey) > 120))
                {
                    ErrComment = "حداکثر مقدار کلید میانبر در حالت شناسه کالا 120 می باشد";
                    return false;
                }

                else if ((StaticMethod._IsNullOrEmpty(KalaID)))
                {
                    ErrComment = " شناسه کالا اجباری می باشد";
                    return false;
                }
                else if (!(int.TryParse(StaticMethod._FillStringSafe(KalaID, 0), out _test)))
                {
                    ErrComment = "برای شناسه کالا کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if ((!(StaticMethod._IntParse(KalaID) > 0)))
                {
                    ErrComment = "شناسه کالا بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(KalaID) > 99999))
                {
                    ErrComment = "حداکثر مقدار حالت شناسه کالا 99999 می باشد";
                    return false;
                }


                else if ((StaticMethod._IsNullOrEmpty(GoodType)))
                {
                    ErrComment = "وضعیت کالا اجباری می باشد";
                    return false;
                }
                else if (!(int.TryParse(StaticMethod._FillStringSafe(GoodType, 0), out _test)))
                {
                    ErrComment = "برای وضعیت کالا  کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (!(StaticMethod._IntParse(GoodType) == 0 || StaticMethod._IntParse(GoodType) == 1))
                {
                    ErrComment = "وضعیت کالا بایستی یا صفر یا یک باشد";
                    return false;
                }
                else if ((StaticMethod._IsNullOrEmpty(Unitprice)))
                {
                    ErrComment = " قیمت واحد کالا اجباری می باشد";
                    return false;
                }
                else if ((!(int.TryParse(StaticMethod._FillStringSafe(Unitprice, 0), out _test))))
                {
                    ErrComment = "برای قیمت واحد کالا کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if ((!(StaticMethod._IntParse(Unitprice) > 0)))
                {
                    ErrComment = "قیمت واحد کالا بایستی عددی بزرگتر از صفر باشد";
                    return false;
                }
                else if ((StaticMethod._IntParse(Unitprice) > 99999999))
                {
                    ErrComment = "قیمت واحد کالا بایستی حداکثر 8 رقمی باشد";
                    return false;
                }


                else if ((StaticMethod._IsNullOrEmpty(KalaName)))
                {
                    ErrComment = "نام کالا اجباری می باشد";
                    return false;
                }
                else if ((isNewProtocol && KalaName.Length > 40))
                {
                    ErrComment = "حداکثر طول مجاز نام کالا 40 کاراکتر می باشد";
                    return false;
                }
                else if ((!isNewProtocol && KalaName.Length > 30))
                {
                    ErrComment = "حداکثر طول مجاز نام کالا 30 کاراکتر می باشد";
                    return false;
                }

                else
                    return true;
            }
        }
        #endregion

        #endregion


        #endregion
    }
}
