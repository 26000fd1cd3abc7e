/*
 * Shapes of an invoice, its two parties and its line items, filled by property name when
 * InvoiceController deserializes the JSON file, so renaming a property detaches it from the data.
 */
using System;
using System.Collections.Generic;

namespace HC.Web.Models.Invoice
{
    public class InvoiceModel : BaseModel
    {
        public int InvoiceId { get; set; }
        public int UserId { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null, and ToHCDateString renders it as an empty
        /// string.
        /// </summary>
        public DateTime? DateAdded { get; set; }
        public DateTime? PaidDate { get; set; }
        public string InvoiceStatus { get; set; }
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// Money uses decimal, which ToHCDecimalFormat prints with two decimals.
        /// </summary>
        public decimal NetTotalAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public AddressModel Payer { get; set; }
        public AddressModel Payee { get; set; }
        /// <summary>
        /// ItemDetails searches these lines across all of one user's invoices and takes the first
        /// whose InvoiceItemId matches, so item ids should not repeat within that user's invoices.
        /// </summary>
        public List<InvoiceDetailModel> InvoiceDetails { get; set; }
    }

    public class AddressModel
    {
        public string FullName { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string CountryName { get; set; }
        public string PhoneNo { get; set; }
    }

    public class InvoiceDetailModel
    {
        public int InvoiceItemId { get; set; }
        public string InvoiceItemType { get; set; }
        public string InvoiceItemStatus { get; set; }
        public string Description { get; set; }
        public string SourceItemName { get; set; }
        public bool IsPromotional { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubAmount { get; set; }
        public decimal Discount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal Amount { get; set; }
    }
}
