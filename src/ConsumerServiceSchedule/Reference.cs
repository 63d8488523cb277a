namespace ConsumerServiceSchedule {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class PhoneType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int areaCodeField;
        
        private long phoneNumberField;
        
        private long extensionField;
        
        private bool extensionFieldSpecified;
        
        private PhoneCategoryType phoneCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
                this.RaisePropertyChanged("AreaCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionSpecified {
            get {
                return this.extensionFieldSpecified;
            }
            set {
                this.extensionFieldSpecified = value;
                this.RaisePropertyChanged("ExtensionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PhoneCategoryType PhoneCategory {
            get {
                return this.phoneCategoryField;
            }
            set {
                this.phoneCategoryField = value;
                this.RaisePropertyChanged("PhoneCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class CustomerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nationalIDField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string emailField;
        
        private PhoneType[] phoneField;
        
        private AddressType addressField;
        
        private string stateRegistrationField;
        
        private string districtRegistrationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NationalID {
            get {
                return this.nationalIDField;
            }
            set {
                this.nationalIDField = value;
                this.RaisePropertyChanged("NationalID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Phone", Order=4)]
        public PhoneType[] Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StateRegistration {
            get {
                return this.stateRegistrationField;
            }
            set {
                this.stateRegistrationField = value;
                this.RaisePropertyChanged("StateRegistration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DistrictRegistration {
            get {
                return this.districtRegistrationField;
            }
            set {
                this.districtRegistrationField = value;
                this.RaisePropertyChanged("DistrictRegistration");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class VehicleType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string licensePlateField;
        
        private string modelCodeField;
        
        private string modelDescriptionField;
        
        private string vINField;
        
        private int modelYearField;
        
        private int kmField;
        
        private string manufacturerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LicensePlate {
            get {
                return this.licensePlateField;
            }
            set {
                this.licensePlateField = value;
                this.RaisePropertyChanged("LicensePlate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ModelCode {
            get {
                return this.modelCodeField;
            }
            set {
                this.modelCodeField = value;
                this.RaisePropertyChanged("ModelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ModelDescription {
            get {
                return this.modelDescriptionField;
            }
            set {
                this.modelDescriptionField = value;
                this.RaisePropertyChanged("ModelDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
                this.RaisePropertyChanged("VIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ModelYear {
            get {
                return this.modelYearField;
            }
            set {
                this.modelYearField = value;
                this.RaisePropertyChanged("ModelYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int KM {
            get {
                return this.kmField;
            }
            set {
                this.kmField = value;
                this.RaisePropertyChanged("KM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ScheduleType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime processingField;
        
        private SchedulingCategoryType schedulingCategoryField;
        
        private System.DateTime assistanceScheduleField;
        
        private DealerType dealerField;
        
        private AdvisorType advisorField;
        
        private SchedulingStatusType statusField;
        
        private string statusInfoField;
        
        private VehicleType vehicleField;
        
        private CustomerType customerField;
        
        private string verbalizationField;
        
        private ServiceType[] serviceField;
        
        private RecallType[] recallField;
        
        private string advisorsRemarkField;
        
        private bool passanteField;
        
        private bool passanteFieldSpecified;
        
        private bool serviceReturnField;
        
        private bool serviceReturnFieldSpecified;
        
        private bool reSchedulingField;
        
        private bool reSchedulingFieldSpecified;
        
        private System.DateTime customerCheckinField;
        
        private bool customerCheckinFieldSpecified;
        
        private System.DateTime customerCheckoutField;
        
        private bool customerCheckoutFieldSpecified;
        
        private string schedulingUserField;
        
        private System.DateTime downloadingField;
        
        private bool downloadingFieldSpecified;
        
        private System.DateTime cancelationField;
        
        private bool cancelationFieldSpecified;
        
        private string cancelationUserField;
        
        private System.DateTime cancelationDownloadingField;
        
        private bool cancelationDownloadingFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Processing {
            get {
                return this.processingField;
            }
            set {
                this.processingField = value;
                this.RaisePropertyChanged("Processing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SchedulingCategoryType SchedulingCategory {
            get {
                return this.schedulingCategoryField;
            }
            set {
                this.schedulingCategoryField = value;
                this.RaisePropertyChanged("SchedulingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime AssistanceSchedule {
            get {
                return this.assistanceScheduleField;
            }
            set {
                this.assistanceScheduleField = value;
                this.RaisePropertyChanged("AssistanceSchedule");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DealerType Dealer {
            get {
                return this.dealerField;
            }
            set {
                this.dealerField = value;
                this.RaisePropertyChanged("Dealer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AdvisorType Advisor {
            get {
                return this.advisorField;
            }
            set {
                this.advisorField = value;
                this.RaisePropertyChanged("Advisor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SchedulingStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StatusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
                this.RaisePropertyChanged("StatusInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VehicleType Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CustomerType Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
                this.RaisePropertyChanged("Customer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Verbalization {
            get {
                return this.verbalizationField;
            }
            set {
                this.verbalizationField = value;
                this.RaisePropertyChanged("Verbalization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service", Order=10)]
        public ServiceType[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Recall", Order=11)]
        public RecallType[] Recall {
            get {
                return this.recallField;
            }
            set {
                this.recallField = value;
                this.RaisePropertyChanged("Recall");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AdvisorsRemark {
            get {
                return this.advisorsRemarkField;
            }
            set {
                this.advisorsRemarkField = value;
                this.RaisePropertyChanged("AdvisorsRemark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool Passante {
            get {
                return this.passanteField;
            }
            set {
                this.passanteField = value;
                this.RaisePropertyChanged("Passante");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassanteSpecified {
            get {
                return this.passanteFieldSpecified;
            }
            set {
                this.passanteFieldSpecified = value;
                this.RaisePropertyChanged("PassanteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ServiceReturn {
            get {
                return this.serviceReturnField;
            }
            set {
                this.serviceReturnField = value;
                this.RaisePropertyChanged("ServiceReturn");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceReturnSpecified {
            get {
                return this.serviceReturnFieldSpecified;
            }
            set {
                this.serviceReturnFieldSpecified = value;
                this.RaisePropertyChanged("ServiceReturnSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool ReScheduling {
            get {
                return this.reSchedulingField;
            }
            set {
                this.reSchedulingField = value;
                this.RaisePropertyChanged("ReScheduling");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReSchedulingSpecified {
            get {
                return this.reSchedulingFieldSpecified;
            }
            set {
                this.reSchedulingFieldSpecified = value;
                this.RaisePropertyChanged("ReSchedulingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime CustomerCheckin {
            get {
                return this.customerCheckinField;
            }
            set {
                this.customerCheckinField = value;
                this.RaisePropertyChanged("CustomerCheckin");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerCheckinSpecified {
            get {
                return this.customerCheckinFieldSpecified;
            }
            set {
                this.customerCheckinFieldSpecified = value;
                this.RaisePropertyChanged("CustomerCheckinSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime CustomerCheckout {
            get {
                return this.customerCheckoutField;
            }
            set {
                this.customerCheckoutField = value;
                this.RaisePropertyChanged("CustomerCheckout");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerCheckoutSpecified {
            get {
                return this.customerCheckoutFieldSpecified;
            }
            set {
                this.customerCheckoutFieldSpecified = value;
                this.RaisePropertyChanged("CustomerCheckoutSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string SchedulingUser {
            get {
                return this.schedulingUserField;
            }
            set {
                this.schedulingUserField = value;
                this.RaisePropertyChanged("SchedulingUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime Downloading {
            get {
                return this.downloadingField;
            }
            set {
                this.downloadingField = value;
                this.RaisePropertyChanged("Downloading");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DownloadingSpecified {
            get {
                return this.downloadingFieldSpecified;
            }
            set {
                this.downloadingFieldSpecified = value;
                this.RaisePropertyChanged("DownloadingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime Cancelation {
            get {
                return this.cancelationField;
            }
            set {
                this.cancelationField = value;
                this.RaisePropertyChanged("Cancelation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelationSpecified {
            get {
                return this.cancelationFieldSpecified;
            }
            set {
                this.cancelationFieldSpecified = value;
                this.RaisePropertyChanged("CancelationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CancelationUser {
            get {
                return this.cancelationUserField;
            }
            set {
                this.cancelationUserField = value;
                this.RaisePropertyChanged("CancelationUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime CancelationDownloading {
            get {
                return this.cancelationDownloadingField;
            }
            set {
                this.cancelationDownloadingField = value;
                this.RaisePropertyChanged("CancelationDownloading");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelationDownloadingSpecified {
            get {
                return this.cancelationDownloadingFieldSpecified;
            }
            set {
                this.cancelationDownloadingFieldSpecified = value;
                this.RaisePropertyChanged("CancelationDownloadingSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/star/security/v1.0")]
    public partial class LanromexDealerIdentity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string siteCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:lanromex/star/security/v1.0", Order=0)]
        public string SiteCode {
            get {
                return this.siteCodeField;
            }
            set {
                this.siteCodeField = value;
                this.RaisePropertyChanged("SiteCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace ConsumerServiceSchedule {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ConsumerServiceScheduleClient : System.ServiceModel.ClientBase<IConsumerServiceSchedule>, IConsumerServiceSchedule {
        
        public ConsumerServiceScheduleClient() {
        }
        
        public ConsumerServiceScheduleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConsumerServiceScheduleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsumerServiceScheduleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsumerServiceScheduleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveScheduleResponse IConsumerServiceSchedule.RetrieveSchedule(RetrieveScheduleRequest request) {
            return base.Channel.RetrieveSchedule(request);
        }
        
        public ScheduleType[] RetrieveSchedule(
                    LanromexDealerIdentity sitecode,
                    RetrieveScheduleRequestType RetrieveSchedule1, 
                    string arquivoLog,
                    bool sobreescreve,
                    ref string retorno) {
            RetrieveScheduleRequest inValue = new RetrieveScheduleRequest();
            inValue.RetrieveSchedule = RetrieveSchedule1;
            inValue.LanromexDealerIdentity = sitecode;
            RetrieveScheduleResponse retVal = null;
            if (arquivoLog.Length>0) {
                System.IO.StreamWriter log= 
                    new System.IO.StreamWriter(arquivoLog,! sobreescreve);
                log.WriteLine("= RetrieveSchedule - XML de Envio ============================");
                System.Xml.Serialization.XmlSerializer xsLog=
                    new System.Xml.Serialization.XmlSerializer(inValue.GetType());
                xsLog.Serialize(log, inValue);
                log.WriteLine("");
                log.WriteLine("");
                log.Close();
            }
            try {
                retVal = ((IConsumerServiceSchedule)(this)).RetrieveSchedule(inValue);
                retorno = "OK";
                if (arquivoLog.Length>0) {
                    using (System.IO.StreamWriter log= 
                        new System.IO.StreamWriter(arquivoLog,true)) {
                        log.WriteLine("= RetrieveSchedule - XML de Retorno ==========================");
                        System.Xml.Serialization.XmlSerializer xsRetorno=
                            new System.Xml.Serialization.XmlSerializer(retVal.GetType());
                        xsRetorno.Serialize(log, retVal);
                        log.WriteLine("");
                        log.WriteLine("");
                    }
                }
            }
            catch (System.Exception ex) {
                // The call succeeded and only writing its reply to the log failed.
                if (retVal != null) { return retVal.RetrieveScheduleResponse1; }
                retVal = new ConsumerServiceSchedule.RetrieveScheduleResponse();
                retorno = ex.Message;
                if (arquivoLog.Length>0) {
                    System.IO.StreamWriter log= 
                        new System.IO.StreamWriter(arquivoLog,true);
                    log.WriteLine("= RetrieveSchedule - Erro de Retorno ==========================");
                    log.WriteLine("Exception {0}.", ex);
                    log.WriteLine("");
                    log.Close();
                }
            }
            return retVal.RetrieveScheduleResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RetrieveScheduleResponse> IConsumerServiceSchedule.RetrieveScheduleAsync(RetrieveScheduleRequest request) {
            return base.Channel.RetrieveScheduleAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveScheduleResponse> RetrieveScheduleAsync(LanromexDealerIdentity sitecode, RetrieveScheduleRequestType RetrieveSchedule) {
            RetrieveScheduleRequest inValue = new RetrieveScheduleRequest();
            inValue.RetrieveSchedule = RetrieveSchedule;
            inValue.LanromexDealerIdentity = sitecode;
            return ((IConsumerServiceSchedule)(this)).RetrieveScheduleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportVehicleAssistanceResponse IConsumerServiceSchedule.ReportVehicleAssistance(ReportVehicleAssistanceRequest request) {
            return base.Channel.ReportVehicleAssistance(request);
        }

        public ReportVehicleAssistanceResponseType ReportVehicleAssistance(
                    LanromexDealerIdentity sitecode, 
                    ReportVehicleAssistanceRequestType ReportVehicleAssistance1, 
                    string arquivoLog,
                    bool sobreescreve,
                    ref string retorno) {
            ReportVehicleAssistanceRequest inValue = new ReportVehicleAssistanceRequest();
            inValue.ReportVehicleAssistance = ReportVehicleAssistance1;
            inValue.LanromexDealerIdentity = sitecode;
            ReportVehicleAssistanceResponse retVal = null;
            if (arquivoLog.Length>0) {
                System.IO.StreamWriter log= 
                    new System.IO.StreamWriter(arquivoLog,! sobreescreve);
                log.WriteLine("= ReportVehicleAssistance - XML de Envio =====================");
                System.Xml.Serialization.XmlSerializer xsLog=
                    new System.Xml.Serialization.XmlSerializer(inValue.GetType());
                xsLog.Serialize(log, inValue);
                log.WriteLine("");
                log.WriteLine("");
                log.Close();
            }
            try {
                retVal = ((IConsumerServiceSchedule)(this)).ReportVehicleAssistance(inValue);
                retorno = "OK";
                if (arquivoLog.Length>0) {
                    using (System.IO.StreamWriter log= 
                        new System.IO.StreamWriter(arquivoLog,true)) {
                        log.WriteLine("= ReportVehicleAssistance - XML de Retorno ===================");
                        System.Xml.Serialization.XmlSerializer xsRetorno=
                            new System.Xml.Serialization.XmlSerializer(retVal.GetType());
                        xsRetorno.Serialize(log, retVal);
                        log.WriteLine("");
                        log.WriteLine("");
                    }
                }
                return retVal.ReportVehicleAssistanceResponse1;
            }
            catch (System.Exception ex) {
                // The call succeeded and only writing its reply to the log failed.
                if (retVal != null) { return retVal.ReportVehicleAssistanceResponse1; }
                retVal = new ConsumerServiceSchedule.ReportVehicleAssistanceResponse();
                retorno = ex.Message;
                if (arquivoLog.Length>0) {
                    System.IO.StreamWriter log= 
                        new System.IO.StreamWriter(arquivoLog,true);
                    log.WriteLine("= ReportVehicleAssistance - Erro de Retorno ===================");
                    log.WriteLine("Exception {0}.", ex);
                    log.WriteLine("");
                    log.Close();
                }
                retVal.ReportVehicleAssistanceResponse1 = new ReportVehicleAssistanceResponseType();
                retVal.ReportVehicleAssistanceResponse1.Successful = false;
                return retVal.ReportVehicleAssistanceResponse1; 
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReportVehicleAssistanceResponse> IConsumerServiceSchedule.ReportVehicleAssistanceAsync(ReportVehicleAssistanceRequest request) {
            return base.Channel.ReportVehicleAssistanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReportVehicleAssistanceResponse> ReportVehicleAssistanceAsync(LanromexDealerIdentity sitecode, ReportVehicleAssistanceRequestType ReportVehicleAssistance) {
            ReportVehicleAssistanceRequest inValue = new ReportVehicleAssistanceRequest();
            inValue.ReportVehicleAssistance = ReportVehicleAssistance;
            inValue.LanromexDealerIdentity = sitecode;
            return ((IConsumerServiceSchedule)(this)).ReportVehicleAssistanceAsync(inValue);
        }
    }
}
namespace ConsumerServiceSchedule {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0", ConfigurationName="ConsumerServiceSchedule.IConsumerServiceSchedule")]
    public interface IConsumerServiceSchedule {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:lanromex/Consumer/ServiceSchedule/v1.0/RetrieveSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RetrieveScheduleResponse RetrieveSchedule(RetrieveScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:lanromex/Consumer/ServiceSchedule/v1.0/RetrieveSchedule", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveScheduleResponse> RetrieveScheduleAsync(RetrieveScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:lanromex/Consumer/ServiceSchedule/v1.0/ReportVehicleAssistance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReportVehicleAssistanceResponse ReportVehicleAssistance(ReportVehicleAssistanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:lanromex/Consumer/ServiceSchedule/v1.0/ReportVehicleAssistance", ReplyAction="*")]
        System.Threading.Tasks.Task<ReportVehicleAssistanceResponse> ReportVehicleAssistanceAsync(ReportVehicleAssistanceRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveScheduleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:lanromex/star/security/v1.0")]
        public LanromexDealerIdentity LanromexDealerIdentity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0", Order=0)]
        public RetrieveScheduleRequestType RetrieveSchedule;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveScheduleResponse", Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Schedule", IsNullable=false)]
        public ScheduleType[] RetrieveScheduleResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReportVehicleAssistanceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:lanromex/star/security/v1.0")]
        public LanromexDealerIdentity LanromexDealerIdentity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0", Order=0)]
        public ReportVehicleAssistanceRequestType ReportVehicleAssistance;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReportVehicleAssistanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReportVehicleAssistanceResponse", Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0", Order=0)]
        public ReportVehicleAssistanceResponseType ReportVehicleAssistanceResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class RetrieveScheduleRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DealerType dealerField;
        
        private SchedulingCategoryType schedulingCategoryField;
        
        private bool schedulingCategoryFieldSpecified;
        
        private System.DateTime schedulingFromField;
        
        private bool schedulingFromFieldSpecified;
        
        private System.DateTime schedulingToField;
        
        private bool schedulingToFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DealerType Dealer {
            get { return this.dealerField; }
            set { this.dealerField = value; this.RaisePropertyChanged("Dealer"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SchedulingCategoryType SchedulingCategory {
            get { return this.schedulingCategoryField; }
            set { this.schedulingCategoryField = value; this.RaisePropertyChanged("SchedulingCategory"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedulingCategorySpecified {
            get { return this.schedulingCategoryFieldSpecified; }
            set { this.schedulingCategoryFieldSpecified = value; this.RaisePropertyChanged("SchedulingCategorySpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime SchedulingFrom {
            get { return this.schedulingFromField; }
            set { this.schedulingFromField = value; this.RaisePropertyChanged("SchedulingFrom"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedulingFromSpecified {
            get { return this.schedulingFromFieldSpecified; }
            set { this.schedulingFromFieldSpecified = value; this.RaisePropertyChanged("SchedulingFromSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime SchedulingTo {
            get { return this.schedulingToField; }
            set { this.schedulingToField = value; this.RaisePropertyChanged("SchedulingTo"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedulingToSpecified {
            get { return this.schedulingToFieldSpecified; }
            set { this.schedulingToFieldSpecified = value; this.RaisePropertyChanged("SchedulingToSpecified"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ReportVehicleAssistanceRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ServiceScheduleType serviceScheduleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceScheduleType ServiceSchedule {
            get { return this.serviceScheduleField; }
            set { this.serviceScheduleField = value; this.RaisePropertyChanged("ServiceSchedule"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ReportVehicleAssistanceResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool successfulField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Successful {
            get { return this.successfulField; }
            set { this.successfulField = value; this.RaisePropertyChanged("Successful"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ServiceScheduleType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AttendanceStatusType[] attendanceStatusField;
        
        private ScheduleDetailType[] scheduleDetailField;
        
        private ServiceOrderType[] serviceOrderField;
        
        private ServicePartType[] servicePartField;
        
        [System.Xml.Serialization.XmlElementAttribute("AttendanceStatus", Order=0)]
        public AttendanceStatusType[] AttendanceStatus {
            get { return this.attendanceStatusField; }
            set { this.attendanceStatusField = value; this.RaisePropertyChanged("AttendanceStatus"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDetail", Order=1)]
        public ScheduleDetailType[] ScheduleDetail {
            get { return this.scheduleDetailField; }
            set { this.scheduleDetailField = value; this.RaisePropertyChanged("ScheduleDetail"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceOrder", Order=2)]
        public ServiceOrderType[] ServiceOrder {
            get { return this.serviceOrderField; }
            set { this.serviceOrderField = value; this.RaisePropertyChanged("ServiceOrder"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServicePart", Order=3)]
        public ServicePartType[] ServicePart {
            get { return this.servicePartField; }
            set { this.servicePartField = value; this.RaisePropertyChanged("ServicePart"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class AttendanceStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime schedulingField;
        
        private DealerType dealerField;
        
        private AdvisorType advisorField;
        
        private string statusComplementField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Scheduling {
            get { return this.schedulingField; }
            set { this.schedulingField = value; this.RaisePropertyChanged("Scheduling"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DealerType Dealer {
            get { return this.dealerField; }
            set { this.dealerField = value; this.RaisePropertyChanged("Dealer"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AdvisorType Advisor {
            get { return this.advisorField; }
            set { this.advisorField = value; this.RaisePropertyChanged("Advisor"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string StatusComplement {
            get { return this.statusComplementField; }
            set { this.statusComplementField = value; this.RaisePropertyChanged("StatusComplement"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ScheduleDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime schedulingField;
        
        private DealerType dealerField;
        
        private AdvisorType advisorField;
        
        private string vinField;
        
        private string licensePlateField;
        
        private int kmField;
        
        private bool kmFieldSpecified;
        
        private System.DateTime customerCheckinField;
        
        private System.DateTime customerCheckoutField;
        
        private string advisorCommentField;
        
        private bool previousBudgetField;
        
        private bool previousBudgetFieldSpecified;
        
        private decimal partsTotalValueField;
        
        private decimal laborTotalValueField;
        
        private decimal serviceTotalValueField;
        
        private decimal thirdPartyTotalValueField;
        
        private bool thirdPartyTotalValueFieldSpecified;
        
        private decimal otherTotalValueField;
        
        private bool otherTotalValueFieldSpecified;
        
        private bool elevatorField;
        
        private bool elevatorFieldSpecified;
        
        private bool overturnField;
        
        private bool overturnFieldSpecified;
        
        private bool returnField;
        
        private bool returnFieldSpecified;
        
        private bool vehicleWorkCompletedField;
        
        private bool vehicleWorkCompletedFieldSpecified;
        
        private bool workExplainedField;
        
        private bool workExplainedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Scheduling {
            get { return this.schedulingField; }
            set { this.schedulingField = value; this.RaisePropertyChanged("Scheduling"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DealerType Dealer {
            get { return this.dealerField; }
            set { this.dealerField = value; this.RaisePropertyChanged("Dealer"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AdvisorType Advisor {
            get { return this.advisorField; }
            set { this.advisorField = value; this.RaisePropertyChanged("Advisor"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Vin {
            get { return this.vinField; }
            set { this.vinField = value; this.RaisePropertyChanged("Vin"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LicensePlate {
            get { return this.licensePlateField; }
            set { this.licensePlateField = value; this.RaisePropertyChanged("LicensePlate"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int KM {
            get { return this.kmField; }
            set { this.kmField = value; this.RaisePropertyChanged("KM"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KMSpecified {
            get { return this.kmFieldSpecified; }
            set { this.kmFieldSpecified = value; this.RaisePropertyChanged("KMSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime CustomerCheckin {
            get { return this.customerCheckinField; }
            set { this.customerCheckinField = value; this.RaisePropertyChanged("CustomerCheckin"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime CustomerCheckout {
            get { return this.customerCheckoutField; }
            set { this.customerCheckoutField = value; this.RaisePropertyChanged("CustomerCheckout"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AdvisorComment {
            get { return this.advisorCommentField; }
            set { this.advisorCommentField = value; this.RaisePropertyChanged("AdvisorComment"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool PreviousBudget {
            get { return this.previousBudgetField; }
            set { this.previousBudgetField = value; this.RaisePropertyChanged("PreviousBudget"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousBudgetSpecified {
            get { return this.previousBudgetFieldSpecified; }
            set { this.previousBudgetFieldSpecified = value; this.RaisePropertyChanged("PreviousBudgetSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal PartsTotalValue {
            get { return this.partsTotalValueField; }
            set { this.partsTotalValueField = value; this.RaisePropertyChanged("PartsTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal LaborTotalValue {
            get { return this.laborTotalValueField; }
            set { this.laborTotalValueField = value; this.RaisePropertyChanged("LaborTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal ServiceTotalValue {
            get { return this.serviceTotalValueField; }
            set { this.serviceTotalValueField = value; this.RaisePropertyChanged("ServiceTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal ThirdPartyTotalValue {
            get { return this.thirdPartyTotalValueField; }
            set { this.thirdPartyTotalValueField = value; this.RaisePropertyChanged("ThirdPartyTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyTotalValueSpecified {
            get { return this.thirdPartyTotalValueFieldSpecified; }
            set { this.thirdPartyTotalValueFieldSpecified = value; this.RaisePropertyChanged("ThirdPartyTotalValueSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal OtherTotalValue {
            get { return this.otherTotalValueField; }
            set { this.otherTotalValueField = value; this.RaisePropertyChanged("OtherTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherTotalValueSpecified {
            get { return this.otherTotalValueFieldSpecified; }
            set { this.otherTotalValueFieldSpecified = value; this.RaisePropertyChanged("OtherTotalValueSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool Elevator {
            get { return this.elevatorField; }
            set { this.elevatorField = value; this.RaisePropertyChanged("Elevator"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElevatorSpecified {
            get { return this.elevatorFieldSpecified; }
            set { this.elevatorFieldSpecified = value; this.RaisePropertyChanged("ElevatorSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool Overturn {
            get { return this.overturnField; }
            set { this.overturnField = value; this.RaisePropertyChanged("Overturn"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverturnSpecified {
            get { return this.overturnFieldSpecified; }
            set { this.overturnFieldSpecified = value; this.RaisePropertyChanged("OverturnSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool Return {
            get { return this.returnField; }
            set { this.returnField = value; this.RaisePropertyChanged("Return"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnSpecified {
            get { return this.returnFieldSpecified; }
            set { this.returnFieldSpecified = value; this.RaisePropertyChanged("ReturnSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool VehicleWorkCompleted {
            get { return this.vehicleWorkCompletedField; }
            set { this.vehicleWorkCompletedField = value; this.RaisePropertyChanged("VehicleWorkCompleted"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VehicleWorkCompletedSpecified {
            get { return this.vehicleWorkCompletedFieldSpecified; }
            set { this.vehicleWorkCompletedFieldSpecified = value; this.RaisePropertyChanged("VehicleWorkCompletedSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool WorkExplained {
            get { return this.workExplainedField; }
            set { this.workExplainedField = value; this.RaisePropertyChanged("WorkExplained"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkExplainedSpecified {
            get { return this.workExplainedFieldSpecified; }
            set { this.workExplainedFieldSpecified = value; this.RaisePropertyChanged("WorkExplainedSpecified"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ServiceOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int serviceOrderNumberField;
        
        private ServiceOrderCategoryType serviceOrderCategoryField;
        
        private System.DateTime schedulingField;
        
        private DealerType dealerField;
        
        private AdvisorType advisorField;
        
        private System.DateTime openDateField;
        
        private System.DateTime closureDateField;
        
        private int workingMinutesField;
        
        private int technicianCodeField;
        
        private bool technicianCodeFieldSpecified;
        
        private string technicianNameField;
        
        private int groupField;
        
        private bool groupFieldSpecified;
        
        private decimal partsTotalValueField;
        
        private decimal laborTotalValueField;
        
        private decimal thirdPartyTotalValueField;
        
        private bool thirdPartyTotalValueFieldSpecified;
        
        private decimal otherTotalValueField;
        
        private bool otherTotalValueFieldSpecified;
        
        private decimal totalValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ServiceOrderNumber {
            get { return this.serviceOrderNumberField; }
            set { this.serviceOrderNumberField = value; this.RaisePropertyChanged("ServiceOrderNumber"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceOrderCategoryType ServiceOrderCategory {
            get { return this.serviceOrderCategoryField; }
            set { this.serviceOrderCategoryField = value; this.RaisePropertyChanged("ServiceOrderCategory"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime Scheduling {
            get { return this.schedulingField; }
            set { this.schedulingField = value; this.RaisePropertyChanged("Scheduling"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DealerType Dealer {
            get { return this.dealerField; }
            set { this.dealerField = value; this.RaisePropertyChanged("Dealer"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AdvisorType Advisor {
            get { return this.advisorField; }
            set { this.advisorField = value; this.RaisePropertyChanged("Advisor"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime OpenDate {
            get { return this.openDateField; }
            set { this.openDateField = value; this.RaisePropertyChanged("OpenDate"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ClosureDate {
            get { return this.closureDateField; }
            set { this.closureDateField = value; this.RaisePropertyChanged("ClosureDate"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int WorkingMinutes {
            get { return this.workingMinutesField; }
            set { this.workingMinutesField = value; this.RaisePropertyChanged("WorkingMinutes"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int TechnicianCode {
            get { return this.technicianCodeField; }
            set { this.technicianCodeField = value; this.RaisePropertyChanged("TechnicianCode"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TechnicianCodeSpecified {
            get { return this.technicianCodeFieldSpecified; }
            set { this.technicianCodeFieldSpecified = value; this.RaisePropertyChanged("TechnicianCodeSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TechnicianName {
            get { return this.technicianNameField; }
            set { this.technicianNameField = value; this.RaisePropertyChanged("TechnicianName"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int Group {
            get { return this.groupField; }
            set { this.groupField = value; this.RaisePropertyChanged("Group"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupSpecified {
            get { return this.groupFieldSpecified; }
            set { this.groupFieldSpecified = value; this.RaisePropertyChanged("GroupSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal PartsTotalValue {
            get { return this.partsTotalValueField; }
            set { this.partsTotalValueField = value; this.RaisePropertyChanged("PartsTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal LaborTotalValue {
            get { return this.laborTotalValueField; }
            set { this.laborTotalValueField = value; this.RaisePropertyChanged("LaborTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal ThirdPartyTotalValue {
            get { return this.thirdPartyTotalValueField; }
            set { this.thirdPartyTotalValueField = value; this.RaisePropertyChanged("ThirdPartyTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyTotalValueSpecified {
            get { return this.thirdPartyTotalValueFieldSpecified; }
            set { this.thirdPartyTotalValueFieldSpecified = value; this.RaisePropertyChanged("ThirdPartyTotalValueSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal OtherTotalValue {
            get { return this.otherTotalValueField; }
            set { this.otherTotalValueField = value; this.RaisePropertyChanged("OtherTotalValue"); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherTotalValueSpecified {
            get { return this.otherTotalValueFieldSpecified; }
            set { this.otherTotalValueFieldSpecified = value; this.RaisePropertyChanged("OtherTotalValueSpecified"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal TotalValue {
            get { return this.totalValueField; }
            set { this.totalValueField = value; this.RaisePropertyChanged("TotalValue"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ServicePartType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int serviceOrderNumberField;
        
        private System.DateTime schedulingField;
        
        private DealerType dealerField;
        
        private AdvisorType advisorField;
        
        private string partsCodeField;
        
        private short usedQuantityField;
        
        private decimal partsValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ServiceOrderNumber {
            get { return this.serviceOrderNumberField; }
            set { this.serviceOrderNumberField = value; this.RaisePropertyChanged("ServiceOrderNumber"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Scheduling {
            get { return this.schedulingField; }
            set { this.schedulingField = value; this.RaisePropertyChanged("Scheduling"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DealerType Dealer {
            get { return this.dealerField; }
            set { this.dealerField = value; this.RaisePropertyChanged("Dealer"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AdvisorType Advisor {
            get { return this.advisorField; }
            set { this.advisorField = value; this.RaisePropertyChanged("Advisor"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PartsCode {
            get { return this.partsCodeField; }
            set { this.partsCodeField = value; this.RaisePropertyChanged("PartsCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public short UsedQuantity {
            get { return this.usedQuantityField; }
            set { this.usedQuantityField = value; this.RaisePropertyChanged("UsedQuantity"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal PartsValue {
            get { return this.partsValueField; }
            set { this.partsValueField = value; this.RaisePropertyChanged("PartsValue"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class AdvisorType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int codeField;
        
        private string nameField;
        
        private string nationalIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Code {
            get { return this.codeField; }
            set { this.codeField = value; this.RaisePropertyChanged("Code"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; this.RaisePropertyChanged("Name"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NationalID {
            get { return this.nationalIDField; }
            set { this.nationalIDField = value; this.RaisePropertyChanged("NationalID"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class DealerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int codeField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Code {
            get { return this.codeField; }
            set { this.codeField = value; this.RaisePropertyChanged("Code"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; this.RaisePropertyChanged("Name"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class ServiceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get { return this.codeField; }
            set { this.codeField = value; this.RaisePropertyChanged("Code"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; this.RaisePropertyChanged("Description"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class RecallType : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public partial class AddressType : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public enum PhoneCategoryType {
        
        Home,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public enum SchedulingStatusType {
        
        Scheduled,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public enum SchedulingCategoryType {
        
        Regular,
        
        Cancel,
        
        Delivery,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:lanromex/Consumer/ServiceSchedule/v1.0")]
    public enum ServiceOrderCategoryType {
        
        MechanicalServices,
        
        Accessories,
        
        Bodyshop,
        
        Warranty,
        
        Internal,
    }
}
