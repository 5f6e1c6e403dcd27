/*
 * Maps the tax invoice XML document onto classes for XmlSerializer. TaxInvoiceV3 is the root and
 * holds the exchanged-document header, the invoice document data, a trade settlement and repeated
 * line items; the settlement holds the invoicer, invoicee and broker parties plus payments and
 * totals. The types hold no logic: DTI3Utility deserializes a file into this tree and hands it to
 * the detail form. Element names come from the property names unless an XmlElement attribute
 * renames them. Text such as dates stays as strings, while amounts and identifiers are parsed as
 * decimals.
 */
using System;
using System.Xml.Serialization;

namespace DTI3Viewer.Library
{
  /// <summary>
  /// The root element is TaxInvoice in the schema namespace; with IsNullable false, a null root is
  /// not written as an xsi:nil element.
  /// </summary>
  [XmlRoot(ElementName = @"TaxInvoice", Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0", IsNullable = false)]
  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class TaxInvoiceV3
  {
    /// <summary>
    /// XmlSerializer maps this public field like a property, as the xsi:schemaLocation attribute.
    /// Each new instance starts with this default, and reading a file that carries the attribute
    /// replaces it.
    /// </summary>
    [XmlAttribute(AttributeName = @"schemaLocation", Namespace = @"http://www.w3.org/2001/XMLSchema-instance")]
    public String xsiSchemaLocation = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0 http://www.kec.or.kr/standard/Tax/TaxInvoiceSchemaModule_1.0.xsd";

    public ExchangedDocumentType ExchangedDocument { get; set; }

    public TaxInvoiceDocumentType TaxInvoiceDocument { get; set; }

    public TaxInvoiceTradeSettlementType TaxInvoiceTradeSettlement { get; set; }

    /// <summary>
    /// XmlElement on an array makes each line item a repeated sibling element directly under the
    /// root, with no wrapping list element.
    /// </summary>
    [XmlElement(@"TaxInvoiceTradeLineItem")]
    public TaxInvoiceTradeLineItemType[] TaxInvoiceTradeLineItem { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class ExchangedDocumentType
  {
    public String ID { get; set; }

    /// <summary>
    /// Dates are kept as raw text; nothing here parses or checks their format.
    /// </summary>
    public String IssueDateTime { get; set; }

    /// <summary>
    /// The C# name differs from the XML: this property reads and writes the element named
    /// ReferencedDocument.
    /// </summary>
    [XmlElement("ReferencedDocument")]
    public ReferencedDocumentType ReferencedImportDocument { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class ReferencedDocumentType
  {
    public String ID { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class TaxInvoiceDocumentType
  {
    public String IssueID { get; set; }
    public String TypeCode { get; set; }

    [XmlElement(@"DescriptionText")]
    public String[] DescriptionText { get; set; }

    public String IssueDateTime { get; set; }
    
    public String AmendmentStatusCode { get; set; }
    public String PurposeCode { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class TaxInvoiceTradeSettlementType
  {
    public InvoicerPartyType InvoicerParty { get; set; }
    public InvoiceePartyType InvoiceeParty { get; set; }
    public BrokerPartyType BrokerParty { get; set; }

    [XmlElement(@"SpecifiedPaymentMeans")]
    public SpecifiedPaymentMeansType[] SpecifiedPaymentMeans { get; set; }

    public SpecifiedMonetarySummationType SpecifiedMonetarySummation { get; set; }
  }

  /// <summary>
  /// ID is a decimal, so the element must hold a number that XmlSerializer can parse. An absent ID
  /// element leaves 0, which cannot be told apart from an explicit zero.
  /// </summary>
  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class InvoicerPartyType
  {
    //공급자 종사업장 식별번호
    public decimal ID { get; set; }

    //공급자 종사업장 유형 코드
    public String TypeCode { get; set; }

    //공급자 종사업장 상호
    public String NameText { get; set; }

    //공급자 종사업장 업종 구분
    public String ClassificationCode { get; set; }

    public SpecifiedOrganizationType SpecifiedOrganization { get; set; }

    public SpecifiedPersonType SpecifiedPerson { get; set; }

    public DefinedContactType DefinedContact { get; set; }

    public SpecifiedAddressType SpecifiedAddress { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class InvoiceePartyType
  {
    //거래처 종사업장 식별번호
    public decimal ID { get; set; }

    //거래처 종사업장 유형 코드
    public String TypeCode { get; set; }

    //거래처 종사업장 상호
    public String NameText { get; set; }

    //거래처 종사업장 업종 구분
    public String ClassificationCode { get; set; }

    public SpecifiedOrganizationType SpecifiedOrganization { get; set; }

    public SpecifiedPersonType SpecifiedPerson { get; set; }

    /// <summary>
    /// The invoicee carries two contact blocks, read from the PrimaryDefinedContact and
    /// SecondaryDefinedContact elements, where the invoicer and broker each have a single
    /// DefinedContact.
    /// </summary>
    public DefinedContactType PrimaryDefinedContact { get; set; }

    public DefinedContactType SecondaryDefinedContact { get; set; }

    public SpecifiedAddressType SpecifiedAddress { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class BrokerPartyType
  {
    //수탁자 종사업장 식별번호
    public decimal ID { get; set; }

    //수탁자 종사업장 유형 코드
    public String TypeCode { get; set; }

    //수탁자 종사업장 상호
    public String NameText { get; set; }

    //수탁자 종사업장 업종 구분
    public String ClassificationCode { get; set; }

    public SpecifiedOrganizationType SpecifiedOrganization { get; set; }

    public SpecifiedPersonType SpecifiedPerson { get; set; }

    public DefinedContactType DefinedContact { get; set; }

    public SpecifiedAddressType SpecifiedAddress { get; set; }
  }

  public class SpecifiedOrganizationType
  {
    /// <summary>
    /// The registration number is parsed as a decimal, so a value written with separators such as
    /// dashes makes deserialization throw.
    /// </summary>
    public decimal TaxRegistrationID { get; set; }
  }

  public class SpecifiedPersonType
  {
    public String NameText { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class DefinedContactType
  {
    public String DepartmentNameText { get; set; }
    public String PersonNameText { get; set; }

    public String TelephoneCommunication { get; set; }
    public String URICommunication { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class SpecifiedAddressType
  {
    //주소
    public String LineOneText { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class SpecifiedPaymentMeansType
  {
    public String TypeCode { get; set; }
    /// <summary>
    /// Decimal avoids binary floating-point rounding; a missing amount element reads as 0.
    /// </summary>
    public decimal PaidAmount { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class SpecifiedMonetarySummationType
  {
    /// <summary>
    /// Totals are stored as read. Nothing here checks that charge plus tax equals the grand total
    /// or that the totals match the line items.
    /// </summary>
    public decimal ChargeTotalAmount { get; set; }
    public decimal TaxTotalAmount { get; set; }
    public decimal GrandTotalAmount { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class TaxInvoiceTradeLineItemType
  {
    public decimal SequenceNumeric { get; set; }
    public String DescriptionText { get; set; }
    public decimal InvoiceAmount { get; set; }
    public decimal ChargeableUnitQuantity { get; set; }
    public String InformationText { get; set; }

    public String NameText { get; set; }
    public String PurchaseExpiryDateTime { get; set; }

    /// <summary>
    /// Nested objects are null when their element is absent, so a caller must check TotalTax and
    /// UnitPrice before reading their amounts.
    /// </summary>
    public TotalTaxType TotalTax { get; set; }

    public UnitPriceType UnitPrice { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class TotalTaxType
  {
    public decimal CalculatedAmount { get; set; }
  }

  [XmlType(Namespace = @"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0")]
  public class UnitPriceType
  {
    public decimal UnitAmount { get; set; }
  }
}
