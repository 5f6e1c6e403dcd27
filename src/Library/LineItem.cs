/*
 * Holds one line item's values as settable auto-properties with no validation or computation, so
 * nothing here keeps the quantity, unit amount and the two amount totals consistent with each
 * other.
 */
using System;

namespace DTI3Viewer.Library
{
    public class LineItem
    {
        public decimal SequenceNumeric
        {
            get;
            set;
        }

        /// <summary>
        /// Reads as DateTime.MinValue if never assigned, because the property is a non-nullable
        /// struct.
        /// </summary>
        public DateTime PurchaseExpiryDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null unless assigned.
        /// </summary>
        public string NameText
        {
            get;
            set;
        }

        public string InformationText
        {
            get;
            set;
        }

        public decimal ChargeableUnitQuantity
        {
            get;
            set;
        }

        public decimal UnitAmount
        {
            get;
            set;
        }

        public decimal InvoiceAmount
        {
            get;
            set;
        }

        public decimal CalculatedAmount
        {
            get;
            set;
        }

        public string DescriptionText
        {
            get;
            set;
        }
    }
}
