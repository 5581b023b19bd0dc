/*
 * Holds one adjustment line attached to an invoice: the invoice id, an alias name, a decimal
 * amount and a comment line. Each property stores into a private field with no checks, so strings
 * stay null and the amount stays 0 until assigned.
 */
using System;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceEzafat_DapperDATA
    {
        private int _InvoiceId;
        public int InvoiceId { get { return _InvoiceId; } set { _InvoiceId = value; } }

        private String _AdjustmentAliasName;
        public String AdjustmentAliasName { get { return _AdjustmentAliasName; } set { _AdjustmentAliasName = value; } }

        private Decimal _Amount;
        public Decimal Amount { get { return _Amount; } set { _Amount = value; } }

        private String _CommentLine;
        public String CommentLine { get { return _CommentLine; } set { _CommentLine = value; } }

    }
}
