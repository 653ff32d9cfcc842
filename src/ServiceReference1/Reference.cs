/*
 * Defines the wrapped SOAP messages exchanged over WCF for advance ship notices, tracking lookups,
 * bill of lading downloads, billing, tracking event creation, China address checks, identity card
 * files and resources. Each request or response class is a message contract: its public fields
 * become child elements of one wrapper element, written in the sequence set by each
 * MessageBodyMember Order value. Most requests carry Username, Password, ClientTag and
 * CustomerAccountNo next to the operation data. Most responses share Ack, PartialFailure, Reason
 * and Reasons, and some add lookup results. The enums and the Address, PackingListRecord,
 * ShipmentManifest and TrackingEvent classes are the member types these messages refer to, while
 * the identity card response keeps its metadata in headers so that its body can be a single
 * stream.
 */
namespace tms_api_test.ServiceReference1 {

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAdvancedShipNoticeRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateAdvancedShipNoticeRequest {
        
        /// <summary>
        /// IsWrapped=true puts all of these fields inside one UpdateAdvancedShipNoticeRequest
        /// element. Order runs from 0 here to Username at 14, following the field names
        /// alphabetically, and it sets each element's position in that wrapper. Changing an Order
        /// value, or inserting a field without renumbering, changes the element sequence the other
        /// endpoint receives. ActionType is nullable, so a new request starts with null rather than
        /// the enum's default 0, and an unset action stays distinct from a zero value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.UpdateAdvancedShipNoticeType? ActionType;
        
        /// <summary>
        /// Null means no arrival date is supplied. A non-null DateTime keeps its Kind (Local, Utc
        /// or Unspecified), and that Kind affects how the serializer writes the value, so the same
        /// clock time can be sent differently depending on how it was created.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime? ArrivalDate;
        
        /// <summary>
        /// The element name comes from the field name because no Name is given in the attribute, so
        /// renaming this field renames the AsnClientCode element on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AsnClientCode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public tms_api_test.ServiceReference1.AdvancedShipNoticeType? AsnType;
        
        /// <summary>
        /// ClientTag and CustomerAccountNo appear again with the same names in the other
        /// credentialed requests below, so one set of caller settings can fill all of them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ClientTag;
        
        /// <summary>
        /// Sent as a plain string with no format check on this side; whatever the caller assigns,
        /// including null, is passed through as is.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CustomerAccountNo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime? DateBooked;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string DestinationAirportCode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string FlightNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string ManifestNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string MasterAirWaybillNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string OriginAirportCode;
        
        /// <summary>
        /// Holds the packing list entries for the notice. It may be null or empty, and this class
        /// does not check for either case.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public tms_api_test.ServiceReference1.PackingListRecord[] PackingListRecords;
        
        /// <summary>
        /// Credentials travel as ordinary body elements at Order 13 and 14, not as SOAP headers, so
        /// they are written in the same body as the shipment data.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string Password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string Username;
        
        /// <summary>
        /// Every field stays at its default: strings, arrays and nullable fields are null. Callers
        /// using this form fill the fields afterwards, for example with an object initializer.
        /// </summary>
        public UpdateAdvancedShipNoticeRequest() {
        }
        
        /// <summary>
        /// The parameters follow the same alphabetical sequence as the Order values. In a
        /// positional call, many strings sit next to each other, so swapping FlightNumber and
        /// ManifestNumber still compiles and sends each value under the other's element.
        /// </summary>
        public UpdateAdvancedShipNoticeRequest(tms_api_test.ServiceReference1.UpdateAdvancedShipNoticeType? ActionType, System.DateTime? ArrivalDate, string AsnClientCode, tms_api_test.ServiceReference1.AdvancedShipNoticeType? AsnType, string ClientTag, string CustomerAccountNo, System.DateTime? DateBooked, string DestinationAirportCode, string FlightNumber, string ManifestNumber, string MasterAirWaybillNumber, string OriginAirportCode, tms_api_test.ServiceReference1.PackingListRecord[] PackingListRecords, string Password, string Username) {
            // The this. prefix is needed because each parameter has the same name as its field.
            // Without it the statement would assign the parameter to itself and leave the field at
            // its default.
            this.ActionType = ActionType;
            this.ArrivalDate = ArrivalDate;
            this.AsnClientCode = AsnClientCode;
            this.AsnType = AsnType;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.DateBooked = DateBooked;
            this.DestinationAirportCode = DestinationAirportCode;
            this.FlightNumber = FlightNumber;
            this.ManifestNumber = ManifestNumber;
            this.MasterAirWaybillNumber = MasterAirWaybillNumber;
            this.OriginAirportCode = OriginAirportCode;
            // Only the array reference is stored, not a copy. Later changes to the caller's array
            // show up in this request until it is serialized.
            this.PackingListRecords = PackingListRecords;
            this.Password = Password;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAdvancedShipNoticeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateAdvancedShipNoticeResponse {
        
        /// <summary>
        /// Ack is not nullable, so a response built with the parameterless constructor holds the
        /// enum value 0 until it is set. PartialFailure likewise starts as false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        /// <summary>
        /// Echoes a manifest number as a single string beside the per-record result array that
        /// follows it at Order 2.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ManifestNumber;
        
        /// <summary>
        /// May be null or empty; code reading it should check for both before indexing.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public tms_api_test.ServiceReference1.PackingListRecordResult[] PackingListRecordResults;
        
        /// <summary>
        /// A plain bool, so it can only say whether some part failed. The detail for a failure has
        /// to be read from Reason and Reasons.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool PartialFailure;
        
        /// <summary>
        /// The message carries both a single Reason string and a Reasons array at Order 5. A reader
        /// that checks only one of them can miss text placed in the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string[] Reasons;
        
        /// <summary>
        /// Gives a response with Ack 0, PartialFailure false and every reference field null.
        /// </summary>
        public UpdateAdvancedShipNoticeResponse() {
        }
        
        /// <summary>
        /// Arguments are assigned straight to the same-named fields in the same sequence as their
        /// Order values; nothing is validated.
        /// </summary>
        public UpdateAdvancedShipNoticeResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, string ManifestNumber, tms_api_test.ServiceReference1.PackingListRecordResult[] PackingListRecordResults, bool PartialFailure, string Reason, string[] Reasons) {
            this.Ack = Ack;
            this.ManifestNumber = ManifestNumber;
            // The result array reference is stored without copying.
            this.PackingListRecordResults = PackingListRecordResults;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetAdvancedShipNoticeRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAdvancedShipNoticeRequest {
        
        /// <summary>
        /// Uses the separate GetAdvancedShipNoticeType enum, not UpdateAdvancedShipNoticeType, so
        /// values from the update action cannot be assigned here without a cast.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.GetAdvancedShipNoticeType? ActionType;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string AsnClientCode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string CustomerAccountNo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Username;
        
        /// <summary>
        /// Leaves ActionType null and all strings null.
        /// </summary>
        public GetAdvancedShipNoticeRequest() {
        }
        
        /// <summary>
        /// Assigns six values in the field Order sequence: ActionType, AsnClientCode, ClientTag,
        /// CustomerAccountNo, Password, Username.
        /// </summary>
        public GetAdvancedShipNoticeRequest(tms_api_test.ServiceReference1.GetAdvancedShipNoticeType? ActionType, string AsnClientCode, string ClientTag, string CustomerAccountNo, string Password, string Username) {
            this.ActionType = ActionType;
            this.AsnClientCode = AsnClientCode;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.Password = Password;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetAdvancedShipNoticeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAdvancedShipNoticeResponse {
        
        /// <summary>
        /// Same common fields as the update response, but the lookup result is a ShipmentManifest
        /// array at Order 2 instead of packing list results.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ManifestNumber;
        
        /// <summary>
        /// ManifestNumber is a single string while Manifests is an array. Nothing here ties the
        /// array's length or contents to that one number.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public tms_api_test.ServiceReference1.ShipmentManifest[] Manifests;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool PartialFailure;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string[] Reasons;
        
        /// <summary>
        /// Defaults are Ack 0 and PartialFailure false, with ManifestNumber, Manifests, Reason and
        /// Reasons null.
        /// </summary>
        public GetAdvancedShipNoticeResponse() {
        }
        
        /// <summary>
        /// Stores each argument by the field of the same name; the Manifests array is kept by
        /// reference.
        /// </summary>
        public GetAdvancedShipNoticeResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, string ManifestNumber, tms_api_test.ServiceReference1.ShipmentManifest[] Manifests, bool PartialFailure, string Reason, string[] Reasons) {
            this.Ack = Ack;
            this.ManifestNumber = ManifestNumber;
            // Reference assignment, so the caller and this response share one array instance.
            this.Manifests = Manifests;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTrackingRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrackingRequest {
        
        /// <summary>
        /// A lookup can name a shipment three ways: CarrierTrackingNumber, InternalReference or
        /// ShipperUniqueReference. All three are optional strings, and nothing here requires any
        /// one of them or stops a caller from setting several.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CarrierTrackingNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CustomerAccountNo;
        
        /// <summary>
        /// Named InternalReference here, while CreateTrackingEventRequest uses
        /// InternalReferenceNumber. Because element names come from field names, the two messages
        /// use different element names for these values.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InternalReference;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Password;
        
        /// <summary>
        /// Sits at Order 5, between Password and Username, following the alphabetical field
        /// sequence rather than the other identifiers.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string ShipperUniqueReference;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string Username;
        
        /// <summary>
        /// All seven string fields start as null.
        /// </summary>
        public GetTrackingRequest() {
        }
        
        /// <summary>
        /// Seven string parameters in a row, so positional calls depend entirely on argument order.
        /// For example, passing the tracking number second would send it as ClientTag.
        /// </summary>
        public GetTrackingRequest(string CarrierTrackingNumber, string ClientTag, string CustomerAccountNo, string InternalReference, string Password, string ShipperUniqueReference, string Username) {
            this.CarrierTrackingNumber = CarrierTrackingNumber;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.InternalReference = InternalReference;
            this.Password = Password;
            this.ShipperUniqueReference = ShipperUniqueReference;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTrackingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrackingResponse {
        
        /// <summary>
        /// Ack here follows the same rule as the other responses: a non-nullable enum that starts
        /// at 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        /// <summary>
        /// LastEvent is a separate element from TrackingEvents at Order 6. A reader can use it
        /// without scanning the array, but nothing in this class keeps it equal to any array entry.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public tms_api_test.ServiceReference1.TrackingEvent LastEvent;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool PartialFailure;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string[] Reasons;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string ShipperUniqueReference;
        
        /// <summary>
        /// Either or both of LastEvent and this array may be null when the service returns no
        /// events; check them separately.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public tms_api_test.ServiceReference1.TrackingEvent[] TrackingEvents;
        
        /// <summary>
        /// TrackingNumber and ShipperUniqueReference identify the shipment in the reply, whichever
        /// identifier the request used.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string TrackingNumber;
        
        public GetTrackingResponse() {
        }
        
        /// <summary>
        /// The eight arguments follow the alphabetical Order sequence, which puts LastEvent second
        /// and TrackingEvents seventh, far apart.
        /// </summary>
        public GetTrackingResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, tms_api_test.ServiceReference1.TrackingEvent LastEvent, bool PartialFailure, string Reason, string[] Reasons, string ShipperUniqueReference, tms_api_test.ServiceReference1.TrackingEvent[] TrackingEvents, string TrackingNumber) {
            this.Ack = Ack;
            // Stores the event object by reference.
            this.LastEvent = LastEvent;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
            this.ShipperUniqueReference = ShipperUniqueReference;
            // Stores the event array by reference without copying.
            this.TrackingEvents = TrackingEvents;
            this.TrackingNumber = TrackingNumber;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DownloadBillOfLadingRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DownloadBillOfLadingRequest {
        
        /// <summary>
        /// This is the only body member. Unlike the other requests here, the message has no
        /// Username, Password, ClientTag or CustomerAccountNo fields.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MasterAirWaybillNumber;
        
        /// <summary>
        /// Leaves MasterAirWaybillNumber null.
        /// </summary>
        public DownloadBillOfLadingRequest() {
        }
        
        /// <summary>
        /// A single string parameter, stored into the field of the same name.
        /// </summary>
        public DownloadBillOfLadingRequest(string MasterAirWaybillNumber) {
            this.MasterAirWaybillNumber = MasterAirWaybillNumber;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetBillingRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBillingRequest {
        
        /// <summary>
        /// Named BillType instead of ActionType. Being nullable, it starts as null, so an unset
        /// report type stays distinct from the enum's value 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.BillingReportType? BillType;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CustomerAccountNo;
        
        /// <summary>
        /// ManifestNumber and MasterAirWaybillNumber are both optional strings. This class does not
        /// require one or forbid both.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ManifestNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string MasterAirWaybillNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string Username;
        
        /// <summary>
        /// All seven members start as null.
        /// </summary>
        public GetBillingRequest() {
        }
        
        /// <summary>
        /// The first argument is the nullable report type and the rest are strings in alphabetical
        /// field order.
        /// </summary>
        public GetBillingRequest(tms_api_test.ServiceReference1.BillingReportType? BillType, string ClientTag, string CustomerAccountNo, string ManifestNumber, string MasterAirWaybillNumber, string Password, string Username) {
            this.BillType = BillType;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.ManifestNumber = ManifestNumber;
            this.MasterAirWaybillNumber = MasterAirWaybillNumber;
            this.Password = Password;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetBillingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetBillingResponse {
        
        /// <summary>
        /// Carries only the four common status fields, with no billing data members.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool PartialFailure;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string[] Reasons;
        
        /// <summary>
        /// Defaults are Ack 0, PartialFailure false, and Reason and Reasons null.
        /// </summary>
        public GetBillingResponse() {
        }
        
        /// <summary>
        /// Four arguments map one-to-one onto the four fields.
        /// </summary>
        public GetBillingResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, bool PartialFailure, string Reason, string[] Reasons) {
            this.Ack = Ack;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateTrackingEventRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateTrackingEventRequest {
        
        /// <summary>
        /// Thirteen body members, Order 0 to 12. As in the other requests, ActionType is a nullable
        /// enum that starts as null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.CreateTrackingEventActionType? ActionType;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CustomerAccountNo;
        
        /// <summary>
        /// EventDateTime and the TimeZoneCode string at Order 10 are independent. Nothing here
        /// checks that the DateTime's Kind agrees with the code a caller puts in TimeZoneCode.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime? EventDateTime;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string InternalReferenceNumber;
        
        /// <summary>
        /// The single InternalReferenceNumber at Order 4 and this array at Order 5 are both sent
        /// when set. This class does not choose between them or merge them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string[] InternalReferenceNumbers;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string Location;
        
        /// <summary>
        /// The element name is taken from the field, so it goes out as MasterAirWaybillBillNumber,
        /// not as the MasterAirWaybillNumber used in the other requests. Renaming the field would
        /// change what the other endpoint receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string MasterAirWaybillBillNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string OverlabeledCarrierTrackingNumber;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string Password;
        
        /// <summary>
        /// A free-form string; no parsing or validation of the code happens in this class.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string TimeZoneCode;
        
        /// <summary>
        /// Also a plain string, sent unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string TrackingEventCode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string Username;
        
        /// <summary>
        /// Every field starts as null, including the nullable ActionType and EventDateTime.
        /// </summary>
        public CreateTrackingEventRequest() {
        }
        
        /// <summary>
        /// The parameter list mirrors the thirteen fields in Order sequence, including the two
        /// internal reference parameters next to each other, one string and one string array.
        /// </summary>
        public CreateTrackingEventRequest(tms_api_test.ServiceReference1.CreateTrackingEventActionType? ActionType, string ClientTag, string CustomerAccountNo, System.DateTime? EventDateTime, string InternalReferenceNumber, string[] InternalReferenceNumbers, string Location, string MasterAirWaybillBillNumber, string OverlabeledCarrierTrackingNumber, string Password, string TimeZoneCode, string TrackingEventCode, string Username) {
            this.ActionType = ActionType;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.EventDateTime = EventDateTime;
            this.InternalReferenceNumber = InternalReferenceNumber;
            // The array is stored by reference, not copied.
            this.InternalReferenceNumbers = InternalReferenceNumbers;
            this.Location = Location;
            // Assigns the field whose name carries the doubled "Bill"; the parameter has the same
            // spelling, so both must change together.
            this.MasterAirWaybillBillNumber = MasterAirWaybillBillNumber;
            this.OverlabeledCarrierTrackingNumber = OverlabeledCarrierTrackingNumber;
            this.Password = Password;
            this.TimeZoneCode = TimeZoneCode;
            this.TrackingEventCode = TrackingEventCode;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateTrackingEventResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateTrackingEventResponse {
        
        /// <summary>
        /// Same four status fields and defaults as the billing and address verification responses.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool PartialFailure;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string[] Reasons;
        
        /// <summary>
        /// Gives Ack 0, PartialFailure false and null reason fields.
        /// </summary>
        public CreateTrackingEventResponse() {
        }
        
        /// <summary>
        /// Assigns the four status values directly.
        /// </summary>
        public CreateTrackingEventResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, bool PartialFailure, string Reason, string[] Reasons) {
            this.Ack = Ack;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="VerifyChinaAddressRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class VerifyChinaAddressRequest {
        
        /// <summary>
        /// The address goes as one nested Address element at Order 0, ahead of the credentials.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.Address ChinaAddress;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CustomerAccountNo;
        
        /// <summary>
        /// Three states: null leaves auto correction unset, while true and false are sent as
        /// explicit choices.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool? EnableAutoCorrection;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Username;
        
        /// <summary>
        /// Leaves ChinaAddress, EnableAutoCorrection and all strings null.
        /// </summary>
        public VerifyChinaAddressRequest() {
        }
        
        /// <summary>
        /// Stores the Address object by reference, so later edits to it before sending are
        /// included.
        /// </summary>
        public VerifyChinaAddressRequest(tms_api_test.ServiceReference1.Address ChinaAddress, string ClientTag, string CustomerAccountNo, bool? EnableAutoCorrection, string Password, string Username) {
            this.ChinaAddress = ChinaAddress;
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.EnableAutoCorrection = EnableAutoCorrection;
            this.Password = Password;
            this.Username = Username;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="VerifyChinaAddressResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class VerifyChinaAddressResponse {
        
        /// <summary>
        /// Only status is returned; no corrected address member exists in this message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public tms_api_test.ServiceReference1.AcknowledgeType Ack;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool PartialFailure;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Reason;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string[] Reasons;
        
        /// <summary>
        /// Defaults are Ack 0 and PartialFailure false.
        /// </summary>
        public VerifyChinaAddressResponse() {
        }
        
        /// <summary>
        /// Four arguments map directly to the status fields.
        /// </summary>
        public VerifyChinaAddressResponse(tms_api_test.ServiceReference1.AcknowledgeType Ack, bool PartialFailure, string Reason, string[] Reasons) {
            this.Ack = Ack;
            this.PartialFailure = PartialFailure;
            this.Reason = Reason;
            this.Reasons = Reasons;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetChineseIdentityCardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChineseIdentityCardResponse {
        
        /// <summary>
        /// MessageHeader puts FileLength in the SOAP header instead of the body. When a Stream is a
        /// body member, WCF streaming allows it to be the only body member, so any other value,
        /// such as this length, has to travel as a header.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long FileLength;
        
        /// <summary>
        /// Also a header for the same reason, and it identifies which shipment the returned file
        /// belongs to.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string ShipperUniqueReference;
        
        /// <summary>
        /// The single body member, which holds the raw file content. The receiver reads it
        /// sequentially and should close it when done; FileLength gives the expected size, because
        /// a network stream may not report Length.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        /// <summary>
        /// Leaves FileLength at 0, ShipperUniqueReference null and the stream null.
        /// </summary>
        public GetChineseIdentityCardResponse() {
        }
        
        /// <summary>
        /// Header values come first and the stream last, matching the order of the field
        /// declarations.
        /// </summary>
        public GetChineseIdentityCardResponse(long FileLength, string ShipperUniqueReference, System.IO.Stream FileByteStream) {
            this.FileLength = FileLength;
            this.ShipperUniqueReference = ShipperUniqueReference;
            // Stores the stream reference. This object neither reads nor disposes it.
            this.FileByteStream = FileByteStream;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetResourceRequest {
        
        /// <summary>
        /// Credentials and account fields surround the ResourceType selector, which sits at Order 3
        /// in alphabetical sequence.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientTag;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CustomerAccountNo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Password;
        
        /// <summary>
        /// The field has the same name as its enum type. The type is written fully qualified, so it
        /// still resolves to the enum and not to the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public tms_api_test.ServiceReference1.ResourceType? ResourceType;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Username;
        
        /// <summary>
        /// Leaves ResourceType null and all strings null.
        /// </summary>
        public GetResourceRequest() {
        }
        
        /// <summary>
        /// Assigns five values; ResourceType is the fourth argument because of the alphabetical
        /// Order sequence.
        /// </summary>
        public GetResourceRequest(string ClientTag, string CustomerAccountNo, string Password, tms_api_test.ServiceReference1.ResourceType? ResourceType, string Username) {
            this.ClientTag = ClientTag;
            this.CustomerAccountNo = CustomerAccountNo;
            this.Password = Password;
            this.ResourceType = ResourceType;
            this.Username = Username;
        }
    }
    
    /// <summary>
    /// Used as the non-nullable Ack in every response here except the identity card one, so a
    /// default response holds 0 in this type.
    /// </summary>
    public enum AcknowledgeType {
    }
    
    /// <summary>
    /// Used by UpdateAdvancedShipNoticeRequest.AsnType as a nullable value.
    /// </summary>
    public enum AdvancedShipNoticeType {
    }
    
    /// <summary>
    /// Selects the action for UpdateAdvancedShipNoticeRequest.ActionType.
    /// </summary>
    public enum UpdateAdvancedShipNoticeType {
    }
    
    /// <summary>
    /// Selects the action for GetAdvancedShipNoticeRequest.ActionType, kept as a separate type from
    /// the update action enum.
    /// </summary>
    public enum GetAdvancedShipNoticeType {
    }
    
    /// <summary>
    /// Type of GetBillingRequest.BillType.
    /// </summary>
    public enum BillingReportType {
    }
    
    /// <summary>
    /// Type of CreateTrackingEventRequest.ActionType.
    /// </summary>
    public enum CreateTrackingEventActionType {
    }
    
    /// <summary>
    /// Type of GetResourceRequest.ResourceType, where the field shares this enum's name.
    /// </summary>
    public enum ResourceType {
    }
    
    public partial class Address {
    }
    
    public partial class PackingListRecord {
    }
    
    public partial class PackingListRecordResult {
    }
    
    public partial class ShipmentManifest {
    }
    
    public partial class TrackingEvent {
    }
}
