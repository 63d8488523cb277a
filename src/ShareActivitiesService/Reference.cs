namespace ShareActivitiesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/ShareActivities", ConfigurationName="ShareActivitiesService.ShareActivities")]
    public interface ShareActivities {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/CRM/ShareActivitiesOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ShareActivitiesOperationResponse ShareActivitiesOperation(ShareActivitiesOperationRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class OpportunityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string Code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public CustomerType Customer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string ModelCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string DMSOpportunityCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public System.DateTime Date { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public int StatusCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public int CloseReasonCode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CloseReasonCodeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public int ContactSourceId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)] public bool TestDriveOffered { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)] public bool TestDriveTaken { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Activity", Order=12)] public ActivityType[] Activity { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class CustomerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int ClientCode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ClientCodeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string FullName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DOC1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string DOC2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public CustomerTypeGender Gender { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public CustomerTypePersonType PersonType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string Email { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public CustomerTypeMaritalState MaritalState { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool MaritalStateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public CustomerTypeEducationDegree EducationDegree { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool EducationDegreeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=9)] public System.DateTime BirthDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BirthDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)] public AddressType HomeAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)] public PhoneType HomePhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)] public string OccupationCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)] public PhoneType BusinessPhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)] public PhoneType AlternativePhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)] public AddressType BusinessAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)] public string DMSClientCode { get; set; }
    }
    
    public enum CustomerTypeGender { F, M, }
    
    public enum CustomerTypePersonType {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }
    
    public enum CustomerTypeMaritalState { A, C, D, E, N, O, S, V, }
    
    public enum CustomerTypeEducationDegree {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")] Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")] Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")] Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")] Item6,
        [System.Xml.Serialization.XmlEnumAttribute("7")] Item7,
        [System.Xml.Serialization.XmlEnumAttribute("8")] Item8,
        [System.Xml.Serialization.XmlEnumAttribute("9")] Item9,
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class ActivityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string ActivityCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string SalesmanCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)] public System.DateTime Date { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public int TypeCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string Description { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string StartTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string EndTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public ActivityTypeProspectionResultCode ProspectionResultCode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ProspectionResultCodeSpecified { get; set; }
    }
    
    public enum ActivityTypeProspectionResultCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")] Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")] Item4,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class OpportunityProcessingResultType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string Code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string DMSOpportunityCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public int ClientCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string LastActivityCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public string Message { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ShareActivitiesOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Opportunity", IsNullable=false)]
        public OpportunityType[] ShareActivitiesOperation;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ShareActivitiesOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public OpportunityProcessingResultType[] ShareActivitiesOperationResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ShareActivitiesClient : System.ServiceModel.ClientBase<ShareActivities>, ShareActivities {
        
        public ShareActivitiesClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ShareActivitiesOperationResponse ShareActivities.ShareActivitiesOperation(ShareActivitiesOperationRequest request) {
            return base.Channel.ShareActivitiesOperation(request);
        }
        
        public OpportunityProcessingResultType[] ShareActivitiesOperation(OpportunityType[] ShareActivitiesOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            ShareActivitiesOperationRequest inValue = new ShareActivitiesOperationRequest();
            inValue.ShareActivitiesOperation = ShareActivitiesOperation1;
            return JalneFen.ChamadaServico.Chama("ShareActivitiesOperation", inValue, ((ShareActivities)(this)).ShareActivitiesOperation, arquivoLog, sobreescreve, ref retorno).ShareActivitiesOperationResponse1;
        }
    }
}
