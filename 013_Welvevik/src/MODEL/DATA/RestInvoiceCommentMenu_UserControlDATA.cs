/*
 * Holds display settings for the comment menu: whether it is used, comments per tab, columns,
 * button width and height, the comment font's name, style, color and size, and a separate name,
 * style and size for the Sarbarg font. It also carries Entered, Shenaseh and NewRowComment. Every
 * property stores its value in a private field without validation, so unset ints stay 0, strings
 * stay null and flags stay false.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestInvoiceCommentMenu_UserControlDATA
    {
        private bool _UseCommentMenuInRestInvoice;
        private int _FewCommentInRestTab;
        private int _FewCommentColInRestMenu;
        private int _ButtonCommentWitdhInRestMenu;
        private int _HeightCommentButtonInRestMenu;
        /// <summary>
        /// Name and style are text and color is an int; nothing here parses them or checks that the
        /// font exists.
        /// </summary>
        private string _CommentFontNameInRestMenu;
        private string _CommentFontStyleInRestMenu;
        private int _CommentFontColorInRestMenu;
        private int _CommentFontSizeInRestMenu;
        private bool _Entered;
        private int _Shenaseh;

        private bool _NewRowComment;
        /// <summary>
        /// This Sarbarg group has name, style and size but no color field of its own.
        /// </summary>
        private string _CommentSarbargFontNameInRestMenu;
        private string _CommentSarbargFontStyleInRestMenu;
        private int _CommentSarbargFontSizeInRestMenu;


        public bool UseCommentMenuInRestInvoice
        {
            get { return _UseCommentMenuInRestInvoice; }
            set { _UseCommentMenuInRestInvoice = value; }
        }
        /// <summary>
        /// Counts are kept as given; a 0 is not replaced with a default here, unlike FewButton in
        /// RestInvoiceLocationDATA.
        /// </summary>
        public int FewCommentInRestTab
        {
            get { return _FewCommentInRestTab; }
            set { _FewCommentInRestTab = value; }
        }
        public int FewCommentColInRestMenu
        {
            get { return _FewCommentColInRestMenu; }
            set { _FewCommentColInRestMenu = value; }
        }
        /// <summary>
        /// Width and height have no minimum, so 0 or negative values are kept.
        /// </summary>
        public int ButtonCommentWitdhInRestMenu
        {
            get { return _ButtonCommentWitdhInRestMenu; }
            set { _ButtonCommentWitdhInRestMenu = value; }
        }
        public int HeightCommentButtonInRestMenu
        {
            get { return _HeightCommentButtonInRestMenu; }
            set { _HeightCommentButtonInRestMenu = value; }
        }
        public string CommentFontNameInRestMenu
        {
            get { return _CommentFontNameInRestMenu; }
            set { _CommentFontNameInRestMenu = value; }
        }
        public string CommentFontStyleInRestMenu
        {
            get { return _CommentFontStyleInRestMenu; }
            set { _CommentFontStyleInRestMenu = value; }
        }
        public int CommentFontColorInRestMenu
        {
            get { return _CommentFontColorInRestMenu; }
            set { _CommentFontColorInRestMenu = value; }
        }
        public int CommentFontSizeInRestMenu
        {
            get { return _CommentFontSizeInRestMenu; }
            set { _CommentFontSizeInRestMenu = value; }
        }
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        public bool NewRowComment
        {
            get { return _NewRowComment; }
            set { _NewRowComment = value; }
        }
        public string CommentSarbargFontNameInRestMenu
        {
            get { return _CommentSarbargFontNameInRestMenu; }
            set { _CommentSarbargFontNameInRestMenu = value; }
        }
        public string CommentSarbargFontStyleInRestMenu
        {
            get { return _CommentSarbargFontStyleInRestMenu; }
            set { _CommentSarbargFontStyleInRestMenu = value; }
        }
        public int CommentSarbargFontSizeInRestMenu
        {
            get { return _CommentSarbargFontSizeInRestMenu; }
            set { _CommentSarbargFontSizeInRestMenu = value; }
        }
    }
}
