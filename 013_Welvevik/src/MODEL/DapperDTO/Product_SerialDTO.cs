/*
 * Represents one product serial entry offered for selection. The public surface is seven
 * properties: id, anbar name, serial, ShenasehRahgiri, description, active status and Selected.
 * Each of them reads and writes its own private field without checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class Product_SerialDTO
    {

        private int _Product_SerialId; 
        private int _AnbarId; 
        private int _ProductId;
        private string _AnbarName;  
        private string _ProductMainGroupName; 
        private string _ProductSubGroupName; 
        private string _ProductCode;  
        private string _ProductFanniCode; 
        private string _ProductName; 
        private string _ProductSerial;  
        private string _ShenasehRahgiri;     
        private string _Description; 
        private string _BlockStatus; 
        private string _ActiveStatus;   
        /// <summary>
        /// _Selected is explicitly set to false, so each new instance starts unselected.
        /// </summary>
        private Boolean _Selected = false;

        [Display(Name="شماره ثابت سریال کالا")]
        public int Product_SerialId { get => _Product_SerialId; set => _Product_SerialId = value; }

        [Display(Name="نام انبار")]
        public string AnbarName { get => _AnbarName; set => _AnbarName = value; }

        [Display(Name="سریال کالا")]
        public string ProductSerial { get => _ProductSerial; set => _ProductSerial = value; }

        [Display(Name="شناسه رهگیری")]
        public string ShenasehRahgiri { get => _ShenasehRahgiri; set => _ShenasehRahgiri = value; }

        [Display(Name="توضیحات")]
        public string Description { get => _Description; set => _Description = value; }

        /// <summary>
        /// ActiveStatus holds free text rather than a bool, so this class places no limit on its
        /// values.
        /// </summary>
        [Display(Name="وضعیت فعال")]
        public string ActiveStatus { get => _ActiveStatus; set => _ActiveStatus = value; }

        [Display(Name="انتخاب")]
        public bool Selected { get => _Selected; set => _Selected = value; }
    }
}
