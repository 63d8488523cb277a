/*
 * Client and message types for a SOAP service that takes a batch of purchase orders and returns
 * one processing result per order. Each PurchaseOrderType nests invoice customer data, address and
 * phone records, down payments, used vehicles, accessories, services and financing. All of these
 * are serialized by XmlSerializer under a single types namespace. SaleVehicleOperation places the
 * array in an unwrapped request and passes it to ChamadaServico.Chama with a delegate to the
 * explicit interface method, then returns the Result array from the response. Several optional
 * value-typed fields have companion Specified flags, which the caller must set for the element to
 * be sent.
 */
namespace SaleVehicleService {


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/SaleVehicle", ConfigurationName="SaleVehicleService.SaleVehicle")]
    public interface SaleVehicle {

        /// <summary>
        /// XmlSerializerFormat routes these types through XmlSerializer, so element order comes
        /// from each Order value and optional members from the Specified flags. ReplyAction "*"
        /// accepts a reply carrying any action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Sales/SaleVehicleOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SaleVehicleOperationResponse SaleVehicleOperation(SaleVehicleOperationRequest request);
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderType {
        /// <summary>
        /// DivisionCode is a short here, so values must fit in -32768..32767, whereas the vehicle
        /// services in this program use int for the same field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public short DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string PurchaseOrderCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string DMSPurchaseOrderCode { get; set; }
        /// <summary>
        /// Written as xs:dateTime and always sent; if left unset, it goes out as
        /// 0001-01-01T00:00:00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public System.DateTime Date { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public InvoiceCustomerDataType InvoiceCustomerData { get; set; }
        /// <summary>
        /// InvoiceDate is written only while InvoiceDateSpecified is true, so setting the date
        /// alone sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public System.DateTime InvoiceDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool InvoiceDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public string InvoiceNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public string VIN { get; set; }
        /// <summary>
        /// Prices are single-precision floats, which keep about seven significant digits; for
        /// example, 16777217 is stored as 16777216. StandardPrice has no Specified flag, so it is
        /// always sent and goes out as 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public float StandardPrice { get; set; }
        /// <summary>
        /// DiscountValue is optional and is written only while DiscountValueSpecified is true; a
        /// discount of 0 can still be sent by setting the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)] public float DiscountValue { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DiscountValueSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)] public string Comments { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)] public string OpportunityCode { get; set; }
        /// <summary>
        /// Enum with no Specified flag, so it is always sent; the default Item1 goes out as "1",
        /// and "1" and "2" are the only texts it can carry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)] public PurchaseOrderTypeStockTypeCode StockTypeCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)] public string SalesmanCode { get; set; }
        /// <summary>
        /// Also always sent; its default member C is written as "C".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)] public PurchaseOrderTypeCustomerDataSourceType CustomerDataSourceType { get; set; }
        /// <summary>
        /// The four lists below are wrapped arrays. A null list omits the wrapper element, an empty
        /// one writes an empty wrapper, and each entry becomes a child named by XmlArrayItem; for
        /// example, two down payments give DownPaymentList with two DownPayment children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)] [System.Xml.Serialization.XmlArrayItemAttribute("DownPayment", IsNullable=false)] public PurchaseOrderDownPaymentType[] DownPaymentList { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)] [System.Xml.Serialization.XmlArrayItemAttribute("UsedVehicle", IsNullable=false)] public UsedVehicleType[] UsedVehicleList { get; set; }
        /// <summary>
        /// The property is spelled AcessoryList, and that spelling is the wrapper's element name on
        /// the wire, while its items are named Accessory.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)] [System.Xml.Serialization.XmlArrayItemAttribute("Accessory", IsNullable=false)] public PurchaseOrderAccessoryType[] AcessoryList { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)] [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)] public PurchaseOrderServiceType[] ServiceList { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=20)] public FinancingDataType FinancingData { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class InvoiceCustomerDataType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string FullName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DOC1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DOC2 { get; set; }
        /// <summary>
        /// Gender, PersonType, MaritalState, EducationDegree and BirthDate each have a Specified
        /// flag. While a flag is false its element is left out, even though the property still
        /// holds its default value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public InvoiceCustomerDataTypeGender Gender { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool GenderSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public InvoiceCustomerDataTypePersonType PersonType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool PersonTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string Email { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public InvoiceCustomerDataTypeMaritalState MaritalState { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool MaritalStateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public InvoiceCustomerDataTypeEducationDegree EducationDegree { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool EducationDegreeSpecified { get; set; }
        /// <summary>
        /// DataType "date" writes only the calendar day as xs:date, dropping any time of day held
        /// in the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)] public System.DateTime BirthDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BirthDateSpecified { get; set; }
        /// <summary>
        /// Nested records are omitted when null, as are null strings throughout these types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public AddressType HomeAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)] public PhoneType HomePhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)] public string OccupationCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)] public PhoneType BusinessPhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)] public PhoneType AlternativePhone { get; set; }
    }

    public enum InvoiceCustomerDataTypeGender { F, M, }

    /// <summary>
    /// XmlEnum maps each member to the text in its attribute, so Item1 is sent as "1" and an
    /// incoming "2" becomes Item2. Text outside the listed values fails deserialization.
    /// </summary>
    public enum InvoiceCustomerDataTypePersonType { [System.Xml.Serialization.XmlEnumAttribute("1")] Item1, [System.Xml.Serialization.XmlEnumAttribute("2")] Item2, }

    public enum InvoiceCustomerDataTypeMaritalState { A, C, D, E, N, O, S, V, }

    /// <summary>
    /// Ten members, Item0 through Item9, sent as the digits "0" to "9".
    /// </summary>
    public enum InvoiceCustomerDataTypeEducationDegree {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0, [System.Xml.Serialization.XmlEnumAttribute("1")] Item1, [System.Xml.Serialization.XmlEnumAttribute("2")] Item2, [System.Xml.Serialization.XmlEnumAttribute("3")] Item3, [System.Xml.Serialization.XmlEnumAttribute("4")] Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")] Item5, [System.Xml.Serialization.XmlEnumAttribute("6")] Item6, [System.Xml.Serialization.XmlEnumAttribute("7")] Item7, [System.Xml.Serialization.XmlEnumAttribute("8")] Item8, [System.Xml.Serialization.XmlEnumAttribute("9")] Item9,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class AddressType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Street { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Number { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string Complement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string City { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string State { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string ZIP { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string District { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PhoneType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Area { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Number { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string Extension { get; set; }
    }

    public enum PurchaseOrderTypeStockTypeCode { [System.Xml.Serialization.XmlEnumAttribute("1")] Item1, [System.Xml.Serialization.XmlEnumAttribute("2")] Item2, }

    public enum PurchaseOrderTypeCustomerDataSourceType { C, I, }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderDownPaymentType {
        /// <summary>
        /// Type, Value and Date have no Specified flags and are always sent; unset, they go out as
        /// "1", 0 and 0001-01-01T00:00:00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PurchaseOrderDownPaymentTypeType Type { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public float Value { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public System.DateTime Date { get; set; }
    }

    /// <summary>
    /// Nine members map to the codes 1 and 3 through 10; Item10 is written as "10".
    /// </summary>
    public enum PurchaseOrderDownPaymentTypeType {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1, [System.Xml.Serialization.XmlEnumAttribute("3")] Item3, [System.Xml.Serialization.XmlEnumAttribute("4")] Item4, [System.Xml.Serialization.XmlEnumAttribute("5")] Item5, [System.Xml.Serialization.XmlEnumAttribute("6")] Item6,
        [System.Xml.Serialization.XmlEnumAttribute("7")] Item7, [System.Xml.Serialization.XmlEnumAttribute("8")] Item8, [System.Xml.Serialization.XmlEnumAttribute("9")] Item9, [System.Xml.Serialization.XmlEnumAttribute("10")] Item10,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class UsedVehicleType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string LicenseCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Brand { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string ModelName { get; set; }
        /// <summary>
        /// ProductionYear and ModelYear are strings, so no numeric range is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string ProductionYear { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string ModelYear { get; set; }
        /// <summary>
        /// Fuel has no Specified flag, so it is always sent and defaults to A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public FuelType Fuel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string Color { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public string OwnerName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public float Value { get; set; }
    }

    public enum FuelType { A, D, F, G, N, }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderAccessoryType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string AccessoryCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public float Value { get; set; }
        /// <summary>
        /// A bool is always written as true or false; if unset, it sends false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public bool IncludedInNF { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderServiceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public float Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class FinancingDataType {
        /// <summary>
        /// All financing fields are always sent: numeric ones default to 0, and Terms and BankCode
        /// are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public float Value { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Terms { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public float Coeficient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string BankCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public float MonthlyPaymentValue { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderProcessingResultType {
        /// <summary>
        /// Result record holding the division, the dealer and both order codes, with the outcome in
        /// Status and Message. Any element missing from the reply is left at 0 or null after
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public short DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string PurchaseOrderCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string DMSPurchaseOrderCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string Message { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaleVehicleOperationRequest {
        /// <summary>
        /// With IsWrapped=false the array sits directly in the SOAP body as an element
        /// SaleVehicleOperation in the types namespace, holding one PurchaseOrder child per order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PurchaseOrder", IsNullable=false)]
        public PurchaseOrderType[] SaleVehicleOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaleVehicleOperationResponse {
        /// <summary>
        /// Holds the Result entries read from the reply body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public PurchaseOrderProcessingResultType[] SaleVehicleOperationResponse1;
    }

    public partial class SaleVehicleClient : System.ServiceModel.ClientBase<SaleVehicle>, SaleVehicle {

        /// <summary>
        /// The parameterless constructor takes its endpoint from the application configuration
        /// entry whose contract matches the ConfigurationName on SaleVehicle.
        /// </summary>
        public SaleVehicleClient() {
        }

        /// <summary>
        /// Explicit implementation, reachable only through the SaleVehicle interface. It sends the
        /// request over the channel exposed by ClientBase and returns the response message as
        /// received.
        /// </summary>
        SaleVehicleOperationResponse SaleVehicle.SaleVehicleOperation(SaleVehicleOperationRequest request) {
            return base.Channel.SaleVehicleOperation(request);
        }

        /// <summary>
        /// Because retorno is by ref, Chama can hand a value back to the caller; arquivoLog and
        /// sobreescreve are forwarded untouched.
        /// </summary>
        public PurchaseOrderProcessingResultType[] SaleVehicleOperation(PurchaseOrderType[] SaleVehicleOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            SaleVehicleOperationRequest inValue = new SaleVehicleOperationRequest();
            inValue.SaleVehicleOperation = SaleVehicleOperation1;
            // The cast to SaleVehicle is needed because the explicit method is not visible on the
            // class itself; the response's array is returned as is.
            return JalneFen.ChamadaServico.Chama("SaleVehicleOperation", inValue, ((SaleVehicle)(this)).SaleVehicleOperation, arquivoLog, sobreescreve, ref retorno).SaleVehicleOperationResponse1;
        }
    }
}
