/*
 * Checks entered values for message text and timeout, a six-digit settings password, booth and
 * clock settings, header and footer lines, item fields and a page number. Each method walks one
 * if/else chain and stops at the first failed rule. On failure it writes a Persian error text into
 * the shared static ErrComment and returns false. It returns true only when every rule passes.
 * ErrComment is never reset on success, so it still holds the last error and should be read only
 * after a false result.
 */
namespace SolriVel
{
    public static class Validator
    {
        /// <summary>
        /// Shared by every method here and by all callers; it holds only the text of the most
        /// recent failure and is overwritten by the next one.
        /// </summary>
        public static string ErrComment { get; set; }
        public static bool _SendMessage( string title , string message , byte timeout)
        {
            // Fails only when both title and message are null, empty or whitespace-only; either
            // one alone is enough to pass this rule.
            if (StaticMethod._IsNullOrEmpty(title) && StaticMethod._IsNullOrEmpty(message))
            {
                ErrComment = "عنوان و یا متن پیام اجباری می باشد";
                return false;
            }
            else if (title != null && title.Length > 20)
            {
                // A null title is allowed here because the message may carry the content; a
                // 21-character title fails and a 20-character one passes.
                ErrComment = "حداکثر طول مجاز عنوان پیام 20 کاراکتر می باشد";
                return false;
            }
            else if(message != null && message.Length>140)
            {
                // The message limit is 140 characters, counted as string Length, so 141 characters
                // fail.
                ErrComment = "حداکثر طول مجاز پیام 140 کاراکتر می باشد";
                return false;
            }
            else
            {
                int num;
                if (!int.TryParse(timeout.ToString(), out num))
                {
                    ErrComment = "برای Time out کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else if (int.Parse(timeout.ToString()) > 60)
                {
                    // timeout is a byte, so its text is always the digits of 0 to 255; values 61
                    // to 255 are rejected and 0 to 60 pass.
                    ErrComment = "حد اکثر زمان مجاز 60 ثانیه می باشد";
                    return false;
                }
                else return true;
            }

        }
        public static bool _SetSettingsPassword(string Password)
        {
            // Whitespace-only input counts as missing, so six spaces get this message rather than
            // the length or digit one.
            if(StaticMethod._IsNullOrEmpty(Password))
            {
                ErrComment = "رمز عبور اجباری می باشد";
                return false;
            }
            else if (Password.Length != 6)
            {
                // Length is checked before content, so "12345" reports the length rule even though
                // it is all digits.
                ErrComment = "رمز عبور بایستی حتما 6 کاراکتر باشد";
                return false;
            }
            else
            {
                int num;
                // Every character must be an ASCII digit; int.TryParse would also accept a leading
                // sign or surrounding spaces.
                if (!System.Linq.Enumerable.All(Password, c => c >= '0' && c <= '9'))
                {
                    ErrComment = "برای رمز عبور کاراکتر عددی  مجاز می باشد";
                    return false;
                }
                else return true;
            }
        }
        /// <summary>
        /// Rules run in a fixed order that differs from the parameter order: booth number, booth
        /// name, scale number, buzzer, tax, day, month, year, then hour, minute and second. The
        /// first failure wins. Every check is an upper bound only, so zero passes for each field;
        /// for example, Day 0 and Month 0 are accepted.
        /// </summary>
        public static bool _SetSpecificSettings(byte BoothNo, string BoothName , byte ScaleNo,byte BuzzerLevel, byte TaxPrecent, byte Day, byte Month, int Year , byte DateMode,byte Second, byte Minute, byte Hour)
        {
            int num;
            // A byte boxed into _IsNullOrEmpty is never null and its text is always digits, so for
            // the byte fields the outcome rests on the range test that follows.
            if (!StaticMethod._IsNullOrEmpty(BoothNo) && !int.TryParse(BoothNo.ToString(), out num))
            {
                ErrComment = "برای شماره غرفه کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(BoothNo) && StaticMethod._IntParse(BoothNo) > 250)
            {
                ErrComment = "حداکثر شماره غرفه 250 کاراکتر  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(BoothName) && BoothName.Length > 17)
            {
                ErrComment = "حداکثر نام غرفه  17 کاراکتر  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(ScaleNo) && !int.TryParse(ScaleNo.ToString(), out num))
            {
                ErrComment = "برای شماره ترازو کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(ScaleNo) && StaticMethod._IntParse(ScaleNo) > 250)
            {
                ErrComment = "حداکثر شماره ترازو 250 کاراکتر  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(BuzzerLevel) && !int.TryParse(BuzzerLevel.ToString(), out num))
            {
                ErrComment = "برای مقدار بازر کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(BuzzerLevel) && StaticMethod._IntParse(BuzzerLevel) > 10)
            {
                ErrComment = "حداکثر مقدار بازر 10  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(TaxPrecent) && !int.TryParse(TaxPrecent.ToString(), out num))
            {
                ErrComment = "برای مقدار درصد مالیات کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(TaxPrecent) && StaticMethod._IntParse(TaxPrecent) > 99)
            {
                ErrComment = "حداکثر مقدار درصد مالیات 99  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Day) && !int.TryParse(Day.ToString(), out num))
            {
                ErrComment = "برای مقدار روز کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Day) && StaticMethod._IntParse(Day) > 31)
            {
                ErrComment = "حداکثر مقدار روز 31  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Month) && !int.TryParse(Month.ToString(), out num))
            {
                ErrComment = "برای تعداد ماه کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Month) && StaticMethod._IntParse(Month.ToString()) > 12)
            {
                ErrComment = "حداکثر تعداد ماه 12  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Year) && !int.TryParse(Year.ToString(), out num))
            {
                ErrComment = "برای  سال مجاز کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Year) && StaticMethod._IntParse(Year) > 1600)
            {
                ErrComment = "حداکثر سال مجاز 1600  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Hour) && !int.TryParse(Hour.ToString(), out num))
            {
                ErrComment = "برای مقدار ساعت کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Hour) && StaticMethod._IntParse(Hour) > 23)
            {
                ErrComment = "حداکثر مقدار ساعت 23  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Minute) && !int.TryParse(Minute.ToString(), out num))
            {
                ErrComment = "برای مقدار دقیقه کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Minute) && StaticMethod._IntParse(Minute) > 59)
            {
                ErrComment = "حداکثر مقدار دقیقه 59  می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Second) && !int.TryParse(Second.ToString(), out num))
            {
                ErrComment = "برای مقدار ثانیه کاراکتر عددی  مجاز می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(Second) && StaticMethod._IntParse(Second) > 59)
            {
                ErrComment = "حداکثر مقدار ثانیه 59  می باشد";
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Each of the four lines is optional and limited to 48 characters; they are checked in
        /// parameter order, and the first line that is too long sets ErrComment.
        /// </summary>
        public static bool _SetHeaderFactor(string HeaderTitle1, string HeaderTitle2, string HeaderShopName, string HeaderFactorFirstMessage)
        {
            // _IsNullOrEmpty treats whitespace-only text as empty, so a title of 60 spaces skips
            // the length limit and passes.
            if (!StaticMethod._IsNullOrEmpty(HeaderTitle1) && HeaderTitle1.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان اول هدر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(HeaderTitle2) && HeaderTitle2.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان دوم هدر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(HeaderShopName) && HeaderShopName.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان نام فروشگاه هدر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(HeaderFactorFirstMessage) && HeaderFactorFirstMessage.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان پیام ابتدای هدر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else return true;
        }
        /// <summary>
        /// The rule matches the header: three optional lines, each at most 48 characters when it
        /// has non-whitespace content.
        /// </summary>
        public static bool _SetFooterFactor(string FooterTitle1, string FooterTitle2, string FooterFactorEndMessage)
        {
            if (!StaticMethod._IsNullOrEmpty(FooterTitle1) && FooterTitle1.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان اول فوتر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(FooterTitle2) && FooterTitle2.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان دوم فوتر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else if (!StaticMethod._IsNullOrEmpty(FooterFactorEndMessage) && FooterFactorEndMessage.Length > 48)
            {
                ErrComment = "حداکثر طول مجاز عنوان پیام انتهای فوتر فاکتور 48 کاراکتر می باشد";
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Checks run as ShortKey, KalaID, Unitprice and finally KalaName, so a bad key is reported
        /// even when every other field is also wrong.
        /// </summary>
        public static bool _SetKalaMainFields(int KalaID , int ShortKey , string KalaName , int Unitprice)
        {
            #region ValidatorKeyCode
            // ShortKey 0 passes; only negatives fail, and the allowed range is 0 to 120 inclusive.
            if (ShortKey < 0)
            {
                ErrComment = "کلید میانبر بایستی عددی بزرگتر از صفر باشد";
                return false;
            }
            else if (ShortKey > 120)
            {
                ErrComment = "حداکثر مقدار کلید میانبر در حالت شناسه کالا 120 می باشد";
                return false;
            }
            #endregion
            #region ValidatorKalaID
            else if (!(KalaID > 0))
            {
                ErrComment = "شناسه کالا بایستی عددی بزرگتر از صفر باشد";
                return false;
            }
            else if (KalaID > 99999)
            {
                // Together with the test above, KalaID must lie in 1 to 99999, at most five
                // digits, so 0 and 100000 both fail.
                ErrComment = "شناسه کالا حداکثر 5 رقم می باشد";
                return false;
            }
            #endregion
            #region ValidatorUnitPrice
            else if (!(Unitprice > 0))
            {
                ErrComment = "قیمت واحد بایستی عددی بزرگتر از صفر باشد";
                return false;
            }
            else if (Unitprice > 9999999)
            {
                // Unitprice must lie in 1 to 9999999; 0 and 10000000 both fail.
                ErrComment = "قیمت واحد بایستی حداکثر 7 رقمی باشد";
                return false;
            }
            // This starts a new if chain, but every earlier branch returns, so it is reached only
            // when all numeric fields have passed.
            if (StaticMethod._IsNullOrEmpty(KalaName))
            {
                ErrComment = "نام کالا اجباری می باشد";
                return false;
            }
            else if (KalaName.Length > 30)
            {
                // KalaName is required and at most 30 characters; whitespace-only names already
                // fail the rule above.
                ErrComment = "حداکثر طول مجاز نام کالا 30 کاراکتر می باشد";
                return false;
            }
            else return true;
            #endregion
        }
        /// <summary>
        /// Accepts PageNumber 0 to 3 inclusive; -1 and 4 fail.
        /// </summary>
        public static bool _ClearHotKeyMainFields(int PageNumber)
        {
            #region ValidatorPageNumber
            if (PageNumber < 0)
            {
                ErrComment = "شماره صفحه بایستی عددی بزرگتر از صفر باشد";
                return false;
            }
            else if (PageNumber > 3)
            {
                ErrComment = "حداکثر مقدار شماره صفحه در حالت شناسه کالا 3 می باشد";
                return false;
            }
            else return true;
            #endregion
        }
    }
}
