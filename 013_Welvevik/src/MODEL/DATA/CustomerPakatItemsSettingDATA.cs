/*
 * Describes one item of a CustomerPakat setting: the setting id it belongs to, a Radif order, a
 * Namayesh flag, a Ghalam name, size and style, a JahateNamayesh value and a box given by width,
 * height and left and top offsets. Every property is a thin wrapper over its own private field
 * with no checks, so values read back exactly as they were assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
   public class CustomerPakatItemsSettingDATA
    {

        private int _CustomerPakatItemsSettingId;
        public int CustomerPakatItemsSettingId
        {
            get
            {
                return _CustomerPakatItemsSettingId;
            }
            set
            {
                _CustomerPakatItemsSettingId = value;
            }
        }

        /// <summary>
        /// Refers to the setting by id only. No object reference is held, and 0 is the unset
        /// default.
        /// </summary>
        private int _CustomerPakatSettingId;
        public int CustomerPakatSettingId
        {
            get
            {
                return _CustomerPakatSettingId;
            }
            set
            {
                _CustomerPakatSettingId = value;
            }
        }
       
        /// <summary>
        /// Radif is a plain int, and duplicates or gaps across items are not prevented here.
        /// </summary>
        private int _Radif;
        public int Radif
        {
            get
            {
                return _Radif;
            }
            set
            {
                _Radif = value;
            }
        }

        /// <summary>
        /// Namayesh defaults to false until set.
        /// </summary>
        private bool _Namayesh;
        public bool Namayesh
        {
            get
            {
                return _Namayesh;
            }
            set
            {
                _Namayesh = value;
            }
        }

        private string _GhalamName;
        public string GhalamName
        {
            get
            {
                return _GhalamName;
            }
            set
            {
                _GhalamName = value;
            }
        }

        /// <summary>
        /// GhalamSize is an int beside the string name and style. No bounds apply, so 0 or a
        /// negative size is accepted.
        /// </summary>
        private int _GhalamSize;
        public int GhalamSize
        {
            get
            {
                return _GhalamSize;
            }
            set
            {
                _GhalamSize = value;
            }
        }

        /// <summary>
        /// GhalamStyle is free text rather than a parsed value, so any string, including null or
        /// "", is accepted.
        /// </summary>
        private string _GhalamStyle;
        public string GhalamStyle
        {
            get
            {
                return _GhalamStyle;
            }
            set
            {
                _GhalamStyle = value;
            }
        }

        /// <summary>
        /// JahateNamayesh is a bare int with no defined range.
        /// </summary>
        private int _JahateNamayesh;
        public int JahateNamayesh
        {
            get
            {
                return _JahateNamayesh;
            }
            set
            {
                _JahateNamayesh = value;
            }
        }

        private int _Witdh;
        /// <summary>
        /// The property is spelled Witdh, so every reference to it must use that exact spelling.
        /// </summary>
        public int Witdh
        {
            get
            {
                return _Witdh;
            }
            set
            {
                _Witdh = value;
            }
        }

        private int _Height;
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        /// <summary>
        /// FromLeft, FromTop, Witdh and Height are ints with no lower bound, so negative offsets or
        /// sizes are stored unchanged. No unit is fixed in this class.
        /// </summary>
        private int _FromLeft;
        public int FromLeft
        {
            get
            {
                return _FromLeft;
            }
            set
            {
                _FromLeft = value;
            }
        }

        private int _FromTop;
        public int FromTop
        {
            get
            {
                return _FromTop;
            }
            set
            {
                _FromTop = value;
            }
        }
    }
}
