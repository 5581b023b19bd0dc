/*
 * Record for a stored report: ReportKey, ReportName, a UserId, a CreateDate plus a separate
 * CreateTime string, a Description, and the report file held fully in memory as a byte array.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class StiUserReportDATA
    {
        public byte[] MyTimeStamp { get; set; }
        public string ReportKey { get; set; }
        public string ReportName { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateTime { get; set; }
        public string Description { get; set; }
        public byte[] StiReportFileStream { get; set; }
    }
}
