/*
 * Defines the client-side entities of an issue-tracking data model, plus one domain context for a
 * password-reset service. Each entity derives from the RIA Services Entity class and keeps each
 * property in a private field. Each scalar setter returns early on an unchanged value. Otherwise
 * it calls a partial Changing hook, notifies the base class, validates, stores, notifies again and
 * calls a Changed hook. Key properties skip the data-member notifications and raise only
 * PropertyChanged, and GetIdentity returns the key field. IssueHistory reaches Platform and Status
 * through lazily created EntityRef fields whose filters match on its foreign-key values, and
 * PasswordResetContext builds PasswordResetUser queries and tracks results in its own entity
 * container.
 */
namespace IssueVision.Data.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Attribute' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class Attribute : Entity
    {
        
        /// <summary>
        /// Backing field of the key. GetIdentity returns this value boxed, so one long decides
        /// which Attribute instances count as the same entity.
        /// </summary>
        private long _attributeID;
        
        private string _attributeName;
        
        /// <summary>
        /// The owning issue's ID is held as a plain number. Nothing in this class resolves it to an
        /// Issue object, so keeping the two in step is up to the caller.
        /// </summary>
        private long _issueID;
        
        private string _value;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook that receives the proposed value before anything is
        /// stored, and a Changed hook that runs after the field and notifications are updated. A
        /// hook with no implementation in any part of the partial class costs nothing, because the
        /// language drops calls to it.
        /// </summary>
        partial void OnAttributeIDChanging(long value);
        partial void OnAttributeIDChanged();
        partial void OnAttributeNameChanging(string value);
        partial void OnAttributeNameChanged();
        partial void OnIssueIDChanging(long value);
        partial void OnIssueIDChanged();
        partial void OnValueChanging(string value);
        partial void OnValueChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Attribute"/> class.
        /// </summary>
        public Attribute()
        {
            // OnCreated runs after every field holds its default (0, false or null), so an
            // implementation that assigns properties goes through the normal setter path shown
            // below.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AttributeID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public long AttributeID
        {
            get
            {
                return this._attributeID;
            }
            set
            {
                // Equal values return at once, so reassigning the current key runs no hook, no
                // validation and no notification.
                if ((this._attributeID != value))
                {
                    // The key takes a shorter path than the other properties: it raises only
                    // PropertyChanged, not the RaiseDataMemberChanging/RaiseDataMemberChanged
                    // pair, so the base class does not record the change as a data-member edit.
                    this.OnAttributeIDChanging(value);
                    // Validation gets the proposed value while the field still holds the old one,
                    // so a check can compare both; the Editable(false, AllowInitialValue=true)
                    // attribute on this property states the key may take an initial value but not
                    // later edits.
                    this.ValidateProperty("AttributeID", value);
                    this._attributeID = value;
                    this.RaisePropertyChanged("AttributeID");
                    this.OnAttributeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AttributeName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string AttributeName
        {
            get
            {
                return this._attributeName;
            }
            set
            {
                // String inequality compares contents, so assigning a different string instance
                // with the same characters counts as no change and raises nothing.
                if ((this._attributeName != value))
                {
                    this.OnAttributeNameChanging(value);
                    // RaiseDataMemberChanging comes before validation and assignment, and
                    // RaiseDataMemberChanged after it, so the base class is told of the edit on
                    // both sides of the field moving; this pair is how non-key properties take
                    // part in the base class's change tracking.
                    this.RaiseDataMemberChanging("AttributeName");
                    // Required and StringLength(50) apply here: null or an empty string fails the
                    // Required check, and a 51-character name fails the length check, while 50
                    // characters pass.
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                    this.OnAttributeNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IssueID' value.
        /// </summary>
        [DataMember()]
        public long IssueID
        {
            get
            {
                return this._issueID;
            }
            set
            {
                // IssueID is a long that starts at 0, so setting 0 on a new Attribute matches the
                // field and does nothing.
                if ((this._issueID != value))
                {
                    this.OnIssueIDChanging(value);
                    this.RaiseDataMemberChanging("IssueID");
                    this.ValidateProperty("IssueID", value);
                    this._issueID = value;
                    this.RaiseDataMemberChanged("IssueID");
                    this.OnIssueIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    // Value is required and may hold up to 200 characters, four times
                    // AttributeName's limit of 50.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the long key boxed; two Attribute objects with AttributeID 5 give identities
            // that are equal under Equals, so identity comparisons treat them as one entity.
            return this._attributeID;
        }
    }
    
    /// <summary>
    /// The 'File' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class File : Entity
    {
        
        /// <summary>
        /// Raw file content as a byte array; the setter's change test compares array references,
        /// not bytes.
        /// </summary>
        private byte[] _data;
        
        /// <summary>
        /// Key field of File, returned boxed by GetIdentity.
        /// </summary>
        private long _fileID;
        
        private string _fileName;
        
        private long _issueID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDataChanging(byte[] value);
        partial void OnDataChanged();
        partial void OnFileIDChanging(long value);
        partial void OnFileIDChanged();
        partial void OnFileNameChanging(string value);
        partial void OnFileNameChanged();
        partial void OnIssueIDChanging(long value);
        partial void OnIssueIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        public File()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Data' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] Data
        {
            get
            {
                return this._data;
            }
            set
            {
                // For byte[] the != operator compares references: a new array holding the same
                // bytes counts as a change and raises both notifications, while writing into the
                // stored array in place raises none.
                if ((this._data != value))
                {
                    this.OnDataChanging(value);
                    this.RaiseDataMemberChanging("Data");
                    // Required rejects a null array, but a zero-length array passes, since
                    // RequiredAttribute only treats null and empty or whitespace strings as
                    // missing.
                    this.ValidateProperty("Data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                    this.OnDataChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public long FileID
        {
            get
            {
                return this._fileID;
            }
            set
            {
                if ((this._fileID != value))
                {
                    // Like every key setter in this file, FileID raises only PropertyChanged after
                    // validation and skips the data-member change pair.
                    this.OnFileIDChanging(value);
                    this.ValidateProperty("FileID", value);
                    this._fileID = value;
                    this.RaisePropertyChanged("FileID");
                    this.OnFileIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                // FileName allows up to 250 characters, the longest limit among the File
                // properties; 251 characters fail StringLength.
                if ((this._fileName != value))
                {
                    this.OnFileNameChanging(value);
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                    this.OnFileNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IssueID' value.
        /// </summary>
        [DataMember()]
        public long IssueID
        {
            get
            {
                return this._issueID;
            }
            set
            {
                // The owning issue is referenced by number only; no association to Issue is
                // declared in File.
                if ((this._issueID != value))
                {
                    this.OnIssueIDChanging(value);
                    this.RaiseDataMemberChanging("IssueID");
                    this.ValidateProperty("IssueID", value);
                    this._issueID = value;
                    this.RaiseDataMemberChanged("IssueID");
                    this.OnIssueIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns FileID boxed as a long; this one value tells File instances apart.
            return this._fileID;
        }
    }
    
    /// <summary>
    /// The 'Issue' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class Issue : Entity
    {
        
        /// <summary>
        /// The user-related IDs (AssignedToID, ChangedByID, OpenedByID, ResolvedByID) are strings
        /// of at most 50 characters, not links to User objects.
        /// </summary>
        private string _assignedToID;
        
        private string _changedByID;
        
        private string _description;
        
        /// <summary>
        /// The nullable fields (DuplicateID, PlatformID, ResolutionDate, ResolutionID, SubStatusID)
        /// start as null; the byte fields start at 0 and the DateTime fields at DateTime.MinValue.
        /// </summary>
        private Nullable<long> _duplicateID;
        
        private long _issueID;
        
        /// <summary>
        /// IssueTypeID, Priority, Severity and StatusID are bytes, so each is limited to 0 through
        /// 255 by its type alone; no Range attribute narrows them.
        /// </summary>
        private byte _issueTypeID;
        
        private DateTime _lastChange;
        
        private string _openedByID;
        
        private DateTime _openedDate;
        
        private Nullable<int> _platformID;
        
        private byte _priority;
        
        private string _reproSteps;
        
        private Nullable<DateTime> _resolutionDate;
        
        private Nullable<byte> _resolutionID;
        
        private string _resolvedByID;
        
        private byte _severity;
        
        private byte _statusID;
        
        private Nullable<byte> _subStatusID;
        
        private string _title;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// One Changing/Changed hook pair exists per property, in the same order as the properties,
        /// so partial-class code can observe or react to any single field.
        /// </summary>
        partial void OnAssignedToIDChanging(string value);
        partial void OnAssignedToIDChanged();
        partial void OnChangedByIDChanging(string value);
        partial void OnChangedByIDChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnDuplicateIDChanging(Nullable<long> value);
        partial void OnDuplicateIDChanged();
        partial void OnIssueIDChanging(long value);
        partial void OnIssueIDChanged();
        partial void OnIssueTypeIDChanging(byte value);
        partial void OnIssueTypeIDChanged();
        partial void OnLastChangeChanging(DateTime value);
        partial void OnLastChangeChanged();
        partial void OnOpenedByIDChanging(string value);
        partial void OnOpenedByIDChanged();
        partial void OnOpenedDateChanging(DateTime value);
        partial void OnOpenedDateChanged();
        partial void OnPlatformIDChanging(Nullable<int> value);
        partial void OnPlatformIDChanged();
        partial void OnPriorityChanging(byte value);
        partial void OnPriorityChanged();
        partial void OnReproStepsChanging(string value);
        partial void OnReproStepsChanged();
        partial void OnResolutionDateChanging(Nullable<DateTime> value);
        partial void OnResolutionDateChanged();
        partial void OnResolutionIDChanging(Nullable<byte> value);
        partial void OnResolutionIDChanged();
        partial void OnResolvedByIDChanging(string value);
        partial void OnResolvedByIDChanged();
        partial void OnSeverityChanging(byte value);
        partial void OnSeverityChanged();
        partial void OnStatusIDChanging(byte value);
        partial void OnStatusIDChanged();
        partial void OnSubStatusIDChanging(Nullable<byte> value);
        partial void OnSubStatusIDChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Issue"/> class.
        /// </summary>
        public Issue()
        {
            // Construction only runs OnCreated; every field keeps its default until a setter or
            // deserialization assigns it.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AssignedToID' value.
        /// </summary>
        [DataMember()]
        [Display(Name="AssignedToIDLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string AssignedToID
        {
            // The Display attribute takes the label from IssueVisionResources under the
            // AssignedToIDLabel name, so the UI label changes with the resource, not with this
            // code.
            get
            {
                return this._assignedToID;
            }
            set
            {
                // AssignedToID is optional: null passes validation because StringLength treats
                // null as valid, while a non-null value must be at most 50 characters.
                if ((this._assignedToID != value))
                {
                    this.OnAssignedToIDChanging(value);
                    this.RaiseDataMemberChanging("AssignedToID");
                    this.ValidateProperty("AssignedToID", value);
                    this._assignedToID = value;
                    this.RaiseDataMemberChanged("AssignedToID");
                    this.OnAssignedToIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ChangedByID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string ChangedByID
        {
            get
            {
                return this._changedByID;
            }
            set
            {
                if ((this._changedByID != value))
                {
                    // ChangedByID is required, so null or an empty string fails validation, and it
                    // is capped at 50 characters.
                    this.OnChangedByIDChanging(value);
                    this.RaiseDataMemberChanging("ChangedByID");
                    this.ValidateProperty("ChangedByID", value);
                    this._changedByID = value;
                    this.RaiseDataMemberChanged("ChangedByID");
                    this.OnChangedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Description carries no validation attributes, so any string, including null,
                // passes ValidateProperty.
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DuplicateID' value.
        /// </summary>
        [DataMember()]
        public Nullable<long> DuplicateID
        {
            get
            {
                return this._duplicateID;
            }
            set
            {
                // Nullable comparison is lifted: null to null is no change, while null to 42 or 42
                // to null counts as a change and raises both notifications.
                if ((this._duplicateID != value))
                {
                    this.OnDuplicateIDChanging(value);
                    this.RaiseDataMemberChanging("DuplicateID");
                    this.ValidateProperty("DuplicateID", value);
                    this._duplicateID = value;
                    this.RaiseDataMemberChanged("DuplicateID");
                    this.OnDuplicateIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IssueID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public long IssueID
        {
            get
            {
                return this._issueID;
            }
            set
            {
                if ((this._issueID != value))
                {
                    // The Issue key follows the key path: hook, validation, store,
                    // PropertyChanged, hook, with no data-member change notifications.
                    this.OnIssueIDChanging(value);
                    this.ValidateProperty("IssueID", value);
                    this._issueID = value;
                    this.RaisePropertyChanged("IssueID");
                    this.OnIssueIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IssueTypeID' value.
        /// </summary>
        [DataMember()]
        public byte IssueTypeID
        {
            get
            {
                return this._issueTypeID;
            }
            set
            {
                // Byte comparison: setting IssueTypeID to 3 when it is already 3 does nothing, and
                // setting 4 runs the full notify, validate and store sequence.
                if ((this._issueTypeID != value))
                {
                    this.OnIssueTypeIDChanging(value);
                    this.RaiseDataMemberChanging("IssueTypeID");
                    this.ValidateProperty("IssueTypeID", value);
                    this._issueTypeID = value;
                    this.RaiseDataMemberChanged("IssueTypeID");
                    this.OnIssueTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastChange' value.
        /// </summary>
        [DataMember()]
        public DateTime LastChange
        {
            get
            {
                return this._lastChange;
            }
            set
            {
                // DateTime equality compares ticks only, so a UTC and a local value with the same
                // tick count are treated as equal and raise nothing.
                if ((this._lastChange != value))
                {
                    this.OnLastChangeChanging(value);
                    this.RaiseDataMemberChanging("LastChange");
                    this.ValidateProperty("LastChange", value);
                    this._lastChange = value;
                    this.RaiseDataMemberChanged("LastChange");
                    this.OnLastChangeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OpenedByID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string OpenedByID
        {
            get
            {
                return this._openedByID;
            }
            set
            {
                if ((this._openedByID != value))
                {
                    // OpenedByID is required and limited to 50 characters, like ChangedByID.
                    this.OnOpenedByIDChanging(value);
                    this.RaiseDataMemberChanging("OpenedByID");
                    this.ValidateProperty("OpenedByID", value);
                    this._openedByID = value;
                    this.RaiseDataMemberChanged("OpenedByID");
                    this.OnOpenedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OpenedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime OpenedDate
        {
            get
            {
                return this._openedDate;
            }
            set
            {
                // OpenedDate has no validation attributes; DateTime.MinValue, its starting value,
                // passes.
                if ((this._openedDate != value))
                {
                    this.OnOpenedDateChanging(value);
                    this.RaiseDataMemberChanging("OpenedDate");
                    this.ValidateProperty("OpenedDate", value);
                    this._openedDate = value;
                    this.RaiseDataMemberChanged("OpenedDate");
                    this.OnOpenedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlatformID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformID
        {
            // RoundtripOriginal marks PlatformID so its original value travels back with the
            // entity on submit, even though it is not the key.
            get
            {
                return this._platformID;
            }
            set
            {
                // Null to a platform number, or one number to another, counts as a change; null to
                // null does not.
                if ((this._platformID != value))
                {
                    this.OnPlatformIDChanging(value);
                    this.RaiseDataMemberChanging("PlatformID");
                    this.ValidateProperty("PlatformID", value);
                    this._platformID = value;
                    this.RaiseDataMemberChanged("PlatformID");
                    this.OnPlatformIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public byte Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                // Priority is an unrestricted byte; any value from 0 to 255 passes validation
                // here.
                if ((this._priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReproSteps' value.
        /// </summary>
        [DataMember()]
        public string ReproSteps
        {
            get
            {
                return this._reproSteps;
            }
            set
            {
                // ReproSteps has no length or required limit on this side, so long text passes
                // ValidateProperty.
                if ((this._reproSteps != value))
                {
                    this.OnReproStepsChanging(value);
                    this.RaiseDataMemberChanging("ReproSteps");
                    this.ValidateProperty("ReproSteps", value);
                    this._reproSteps = value;
                    this.RaiseDataMemberChanged("ReproSteps");
                    this.OnReproStepsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResolutionDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> ResolutionDate
        {
            get
            {
                return this._resolutionDate;
            }
            set
            {
                // Lifted DateTime comparison: clearing a set date to null, or setting one on a
                // null field, is a change, and two equal tick counts are not.
                if ((this._resolutionDate != value))
                {
                    this.OnResolutionDateChanging(value);
                    this.RaiseDataMemberChanging("ResolutionDate");
                    this.ValidateProperty("ResolutionDate", value);
                    this._resolutionDate = value;
                    this.RaiseDataMemberChanged("ResolutionDate");
                    this.OnResolutionDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResolutionID' value.
        /// </summary>
        [DataMember()]
        [Display(Name="ResolutionIDLabel", ResourceType=typeof(IssueVisionResources))]
        public Nullable<byte> ResolutionID
        {
            // The label for ResolutionID comes from IssueVisionResources under the
            // ResolutionIDLabel name.
            get
            {
                return this._resolutionID;
            }
            set
            {
                // ResolutionID is a nullable byte, while Resolution's own key is a plain byte, so
                // null here means no resolution chosen.
                if ((this._resolutionID != value))
                {
                    this.OnResolutionIDChanging(value);
                    this.RaiseDataMemberChanging("ResolutionID");
                    this.ValidateProperty("ResolutionID", value);
                    this._resolutionID = value;
                    this.RaiseDataMemberChanged("ResolutionID");
                    this.OnResolutionIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResolvedByID' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ResolvedByID
        {
            get
            {
                return this._resolvedByID;
            }
            set
            {
                // ResolvedByID is optional and, when set, limited to 50 characters.
                if ((this._resolvedByID != value))
                {
                    this.OnResolvedByIDChanging(value);
                    this.RaiseDataMemberChanging("ResolvedByID");
                    this.ValidateProperty("ResolvedByID", value);
                    this._resolvedByID = value;
                    this.RaiseDataMemberChanged("ResolvedByID");
                    this.OnResolvedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Severity' value.
        /// </summary>
        [DataMember()]
        public byte Severity
        {
            get
            {
                return this._severity;
            }
            set
            {
                // Severity, like Priority, is an unrestricted byte.
                if ((this._severity != value))
                {
                    this.OnSeverityChanging(value);
                    this.RaiseDataMemberChanging("Severity");
                    this.ValidateProperty("Severity", value);
                    this._severity = value;
                    this.RaiseDataMemberChanged("Severity");
                    this.OnSeverityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public byte StatusID
        {
            // StatusID is also marked RoundtripOriginal, so its original value is sent back with
            // the entity along with PlatformID and the key.
            get
            {
                return this._statusID;
            }
            set
            {
                if ((this._statusID != value))
                {
                    this.OnStatusIDChanging(value);
                    this.RaiseDataMemberChanging("StatusID");
                    this.ValidateProperty("StatusID", value);
                    this._statusID = value;
                    this.RaiseDataMemberChanged("StatusID");
                    this.OnStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubStatusID' value.
        /// </summary>
        [DataMember()]
        public Nullable<byte> SubStatusID
        {
            get
            {
                return this._subStatusID;
            }
            set
            {
                // SubStatusID is nullable, so an issue may have no sub-status at all.
                if ((this._subStatusID != value))
                {
                    this.OnSubStatusIDChanging(value);
                    this.RaiseDataMemberChanging("SubStatusID");
                    this.ValidateProperty("SubStatusID", value);
                    this._subStatusID = value;
                    this.RaiseDataMemberChanged("SubStatusID");
                    this.OnSubStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [Display(Name="TitleLabel", ResourceType=typeof(IssueVisionResources))]
        [Required()]
        public string Title
        {
            // Title is required but has no length limit; its label comes from IssueVisionResources
            // under TitleLabel.
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the long IssueID boxed; this single value identifies an Issue.
            return this._issueID;
        }
    }
    
    /// <summary>
    /// The 'IssueHistory' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class IssueHistory : Entity
    {
        
        /// <summary>
        /// IssueHistory carries the same values as Issue and adds Action, Comment, DateCreated and
        /// its own int key; IssueID here is a plain number, while Platform and Status are reached
        /// through EntityRef fields.
        /// </summary>
        private string _action;
        
        private string _assignedToID;
        
        private string _changedByID;
        
        private string _comment;
        
        private DateTime _dateCreated;
        
        private string _description;
        
        private Nullable<long> _duplicateID;
        
        /// <summary>
        /// The history key is an int, unlike the long keys of Issue, File and Attribute.
        /// </summary>
        private int _issueHistoryID;
        
        private long _issueID;
        
        private byte _issueTypeID;
        
        private DateTime _lastChange;
        
        private string _openedByID;
        
        private DateTime _openedDate;
        
        /// <summary>
        /// Created lazily by the Platform getter on first use; it stays null until then, which is
        /// why the getter tests it.
        /// </summary>
        private EntityRef<Platform> _platform;
        
        private Nullable<int> _platformID;
        
        private byte _priority;
        
        private string _reproSteps;
        
        private Nullable<DateTime> _resolutionDate;
        
        private Nullable<byte> _resolutionID;
        
        private string _resolvedByID;
        
        private byte _severity;
        
        /// <summary>
        /// Same lazy pattern as _platform, for the Status association.
        /// </summary>
        private EntityRef<Status> _status;
        
        private byte _statusID;
        
        private Nullable<byte> _subStatusID;
        
        private string _title;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks exist for every scalar property but not for the Platform and Status association
        /// properties, whose setters call none.
        /// </summary>
        partial void OnActionChanging(string value);
        partial void OnActionChanged();
        partial void OnAssignedToIDChanging(string value);
        partial void OnAssignedToIDChanged();
        partial void OnChangedByIDChanging(string value);
        partial void OnChangedByIDChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnDateCreatedChanging(DateTime value);
        partial void OnDateCreatedChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnDuplicateIDChanging(Nullable<long> value);
        partial void OnDuplicateIDChanged();
        partial void OnIssueHistoryIDChanging(int value);
        partial void OnIssueHistoryIDChanged();
        partial void OnIssueIDChanging(long value);
        partial void OnIssueIDChanged();
        partial void OnIssueTypeIDChanging(byte value);
        partial void OnIssueTypeIDChanged();
        partial void OnLastChangeChanging(DateTime value);
        partial void OnLastChangeChanged();
        partial void OnOpenedByIDChanging(string value);
        partial void OnOpenedByIDChanged();
        partial void OnOpenedDateChanging(DateTime value);
        partial void OnOpenedDateChanged();
        partial void OnPlatformIDChanging(Nullable<int> value);
        partial void OnPlatformIDChanged();
        partial void OnPriorityChanging(byte value);
        partial void OnPriorityChanged();
        partial void OnReproStepsChanging(string value);
        partial void OnReproStepsChanged();
        partial void OnResolutionDateChanging(Nullable<DateTime> value);
        partial void OnResolutionDateChanged();
        partial void OnResolutionIDChanging(Nullable<byte> value);
        partial void OnResolutionIDChanged();
        partial void OnResolvedByIDChanging(string value);
        partial void OnResolvedByIDChanged();
        partial void OnSeverityChanging(byte value);
        partial void OnSeverityChanged();
        partial void OnStatusIDChanging(byte value);
        partial void OnStatusIDChanged();
        partial void OnSubStatusIDChanging(Nullable<byte> value);
        partial void OnSubStatusIDChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueHistory"/> class.
        /// </summary>
        public IssueHistory()
        {
            // Both EntityRef fields are still null after construction; they come into being on the
            // first read of Platform or Status.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the 'Action' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Action
        {
            get
            {
                return this._action;
            }
            set
            {
                if ((this._action != value))
                {
                    // Action is required and capped at 50 characters.
                    this.OnActionChanging(value);
                    this.RaiseDataMemberChanging("Action");
                    this.ValidateProperty("Action", value);
                    this._action = value;
                    this.RaiseDataMemberChanged("Action");
                    this.OnActionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'AssignedToID' property.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string AssignedToID
        {
            get
            {
                return this._assignedToID;
            }
            set
            {
                if ((this._assignedToID != value))
                {
                    this.OnAssignedToIDChanging(value);
                    this.RaiseDataMemberChanging("AssignedToID");
                    this.ValidateProperty("AssignedToID", value);
                    this._assignedToID = value;
                    this.RaiseDataMemberChanged("AssignedToID");
                    this.OnAssignedToIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ChangedByID' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string ChangedByID
        {
            get
            {
                return this._changedByID;
            }
            set
            {
                if ((this._changedByID != value))
                {
                    this.OnChangedByIDChanging(value);
                    this.RaiseDataMemberChanging("ChangedByID");
                    this.ValidateProperty("ChangedByID", value);
                    this._changedByID = value;
                    this.RaiseDataMemberChanged("ChangedByID");
                    this.OnChangedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Comment' property.
        /// </summary>
        [DataMember()]
        [StringLength(3000)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    // Comment is optional and capped at 3000 characters; a 3001-character comment
                    // fails StringLength.
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'DateCreated' property.
        /// </summary>
        [DataMember()]
        public DateTime DateCreated
        {
            get
            {
                return this._dateCreated;
            }
            set
            {
                if ((this._dateCreated != value))
                {
                    // DateCreated has no validation attributes; the DateTime tick comparison
                    // decides whether a change is raised.
                    this.OnDateCreatedChanging(value);
                    this.RaiseDataMemberChanging("DateCreated");
                    this.ValidateProperty("DateCreated", value);
                    this._dateCreated = value;
                    this.RaiseDataMemberChanged("DateCreated");
                    this.OnDateCreatedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Description' property.
        /// </summary>
        [DataMember()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'DuplicateID' property.
        /// </summary>
        [DataMember()]
        public Nullable<long> DuplicateID
        {
            get
            {
                return this._duplicateID;
            }
            set
            {
                if ((this._duplicateID != value))
                {
                    this.OnDuplicateIDChanging(value);
                    this.RaiseDataMemberChanging("DuplicateID");
                    this.ValidateProperty("DuplicateID", value);
                    this._duplicateID = value;
                    this.RaiseDataMemberChanged("DuplicateID");
                    this.OnDuplicateIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'IssueHistoryID' property.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int IssueHistoryID
        {
            get
            {
                return this._issueHistoryID;
            }
            set
            {
                if ((this._issueHistoryID != value))
                {
                    // The history key takes the key path: validation, store and PropertyChanged,
                    // with no data-member change pair.
                    this.OnIssueHistoryIDChanging(value);
                    this.ValidateProperty("IssueHistoryID", value);
                    this._issueHistoryID = value;
                    this.RaisePropertyChanged("IssueHistoryID");
                    this.OnIssueHistoryIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'IssueID' property.
        /// </summary>
        [DataMember()]
        public long IssueID
        {
            get
            {
                return this._issueID;
            }
            set
            {
                if ((this._issueID != value))
                {
                    // IssueID links the history row to its issue by value only; no association to
                    // Issue is declared here.
                    this.OnIssueIDChanging(value);
                    this.RaiseDataMemberChanging("IssueID");
                    this.ValidateProperty("IssueID", value);
                    this._issueID = value;
                    this.RaiseDataMemberChanged("IssueID");
                    this.OnIssueIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'IssueTypeID' property.
        /// </summary>
        [DataMember()]
        public byte IssueTypeID
        {
            get
            {
                return this._issueTypeID;
            }
            set
            {
                if ((this._issueTypeID != value))
                {
                    this.OnIssueTypeIDChanging(value);
                    this.RaiseDataMemberChanging("IssueTypeID");
                    this.ValidateProperty("IssueTypeID", value);
                    this._issueTypeID = value;
                    this.RaiseDataMemberChanged("IssueTypeID");
                    this.OnIssueTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'LastChange' property.
        /// </summary>
        [DataMember()]
        public DateTime LastChange
        {
            get
            {
                return this._lastChange;
            }
            set
            {
                if ((this._lastChange != value))
                {
                    this.OnLastChangeChanging(value);
                    this.RaiseDataMemberChanging("LastChange");
                    this.ValidateProperty("LastChange", value);
                    this._lastChange = value;
                    this.RaiseDataMemberChanged("LastChange");
                    this.OnLastChangeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'OpenedByID' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string OpenedByID
        {
            get
            {
                return this._openedByID;
            }
            set
            {
                if ((this._openedByID != value))
                {
                    this.OnOpenedByIDChanging(value);
                    this.RaiseDataMemberChanging("OpenedByID");
                    this.ValidateProperty("OpenedByID", value);
                    this._openedByID = value;
                    this.RaiseDataMemberChanged("OpenedByID");
                    this.OnOpenedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'OpenedDate' property.
        /// </summary>
        [DataMember()]
        public DateTime OpenedDate
        {
            get
            {
                return this._openedDate;
            }
            set
            {
                if ((this._openedDate != value))
                {
                    this.OnOpenedDateChanging(value);
                    this.RaiseDataMemberChanging("OpenedDate");
                    this.ValidateProperty("OpenedDate", value);
                    this._openedDate = value;
                    this.RaiseDataMemberChanged("OpenedDate");
                    this.OnOpenedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Platform' value of the 'Platform_IssueHistory' association.
        /// </summary>
        [Association("Platform_IssueHistory", "PlatformID", "PlatformID", IsForeignKey=true)]
        [XmlIgnore()]
        public Platform Platform
        {
            get
            {
                // The getter creates the reference on demand, so reading Platform on a new
                // IssueHistory gives a working reference instead of a null field.
                if ((this._platform == null))
                {
                    // The EntityRef receives this entity, the association name and FilterPlatform,
                    // and resolves the target by testing Platform candidates with that filter.
                    this._platform = new EntityRef<Platform>(this, "Platform", this.FilterPlatform);
                }
                // Returns the resolved Platform, or null when no candidate passes FilterPlatform.
                return this._platform.Entity;
            }
            set
            {
                // Reading the property rather than the field both gets the current target and
                // ensures _platform exists, so the later assignment to its Entity cannot hit a
                // null field even if Platform was never read before.
                Platform previous = this.Platform;
                if ((previous != value))
                {
                    // Validation runs on the Platform object before the foreign key or reference
                    // changes.
                    this.ValidateProperty("Platform", value);
                    // The foreign key follows the new object: a Platform with PlatformID 7 sets
                    // PlatformID to 7 through its setter, with all of that setter's hooks and
                    // notifications.
                    if ((value != null))
                    {
                        this.PlatformID = value.PlatformID;
                    }
                    else
                    {
                        // Null clears the key to null, which the Nullable<int> type allows.
                        this.PlatformID = default(Nullable<int>);
                    }
                    // The key is updated before the reference, so when FilterPlatform runs again
                    // it compares against the new PlatformID.
                    this._platform.Entity = value;
                    // Only PropertyChanged is raised for the association itself; the data-member
                    // change pair was already raised by the PlatformID setter.
                    this.RaisePropertyChanged("Platform");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'PlatformID' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformID
        {
            get
            {
                return this._platformID;
            }
            set
            {
                // Setting PlatformID directly does not touch _platform; the Platform property
                // picks up the new key only through FilterPlatform.
                if ((this._platformID != value))
                {
                    this.OnPlatformIDChanging(value);
                    this.RaiseDataMemberChanging("PlatformID");
                    this.ValidateProperty("PlatformID", value);
                    this._platformID = value;
                    this.RaiseDataMemberChanged("PlatformID");
                    this.OnPlatformIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Priority' property.
        /// </summary>
        [DataMember()]
        public byte Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ReproSteps' property.
        /// </summary>
        [DataMember()]
        public string ReproSteps
        {
            get
            {
                return this._reproSteps;
            }
            set
            {
                if ((this._reproSteps != value))
                {
                    this.OnReproStepsChanging(value);
                    this.RaiseDataMemberChanging("ReproSteps");
                    this.ValidateProperty("ReproSteps", value);
                    this._reproSteps = value;
                    this.RaiseDataMemberChanged("ReproSteps");
                    this.OnReproStepsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ResolutionDate' property.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> ResolutionDate
        {
            get
            {
                return this._resolutionDate;
            }
            set
            {
                if ((this._resolutionDate != value))
                {
                    this.OnResolutionDateChanging(value);
                    this.RaiseDataMemberChanging("ResolutionDate");
                    this.ValidateProperty("ResolutionDate", value);
                    this._resolutionDate = value;
                    this.RaiseDataMemberChanged("ResolutionDate");
                    this.OnResolutionDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ResolutionID' property.
        /// </summary>
        [DataMember()]
        public Nullable<byte> ResolutionID
        {
            get
            {
                return this._resolutionID;
            }
            set
            {
                if ((this._resolutionID != value))
                {
                    this.OnResolutionIDChanging(value);
                    this.RaiseDataMemberChanging("ResolutionID");
                    this.ValidateProperty("ResolutionID", value);
                    this._resolutionID = value;
                    this.RaiseDataMemberChanged("ResolutionID");
                    this.OnResolutionIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ResolvedByID' property.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ResolvedByID
        {
            get
            {
                return this._resolvedByID;
            }
            set
            {
                if ((this._resolvedByID != value))
                {
                    this.OnResolvedByIDChanging(value);
                    this.RaiseDataMemberChanging("ResolvedByID");
                    this.ValidateProperty("ResolvedByID", value);
                    this._resolvedByID = value;
                    this.RaiseDataMemberChanged("ResolvedByID");
                    this.OnResolvedByIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Severity' property.
        /// </summary>
        [DataMember()]
        public byte Severity
        {
            get
            {
                return this._severity;
            }
            set
            {
                if ((this._severity != value))
                {
                    this.OnSeverityChanging(value);
                    this.RaiseDataMemberChanging("Severity");
                    this.ValidateProperty("Severity", value);
                    this._severity = value;
                    this.RaiseDataMemberChanged("Severity");
                    this.OnSeverityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Status' value of the 'Status_IssueHistory' association.
        /// </summary>
        [Association("Status_IssueHistory", "StatusID", "StatusID", IsForeignKey=true)]
        [XmlIgnore()]
        public Status Status
        {
            get
            {
                // Same lazy creation as the Platform getter, so a fresh IssueHistory can read
                // Status without a null field.
                if ((this._status == null))
                {
                    // The EntityRef resolves the Status by testing candidates with FilterStatus
                    // against this row's StatusID.
                    this._status = new EntityRef<Status>(this, "Status", this.FilterStatus);
                }
                return this._status.Entity;
            }
            set
            {
                // Reading the property ensures _status exists before its Entity is assigned below.
                Status previous = this.Status;
                if ((previous != value))
                {
                    this.ValidateProperty("Status", value);
                    if ((value != null))
                    {
                        // A Status with StatusID 2 sets this row's StatusID to 2 through its
                        // setter, raising that property's notifications.
                        this.StatusID = value.StatusID;
                    }
                    else
                    {
                        // StatusID is a non-nullable byte, so a null Status sets it to 0 rather
                        // than null; a Status whose key is 0, if present, would then match
                        // FilterStatus.
                        this.StatusID = 0;
                    }
                    // As with Platform, the key changes before the reference, so FilterStatus uses
                    // the new StatusID.
                    this._status.Entity = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'StatusID' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public byte StatusID
        {
            get
            {
                return this._statusID;
            }
            set
            {
                if ((this._statusID != value))
                {
                    // Changing StatusID directly leaves _status as it is; Status follows the new
                    // key only through FilterStatus.
                    this.OnStatusIDChanging(value);
                    this.RaiseDataMemberChanging("StatusID");
                    this.ValidateProperty("StatusID", value);
                    this._statusID = value;
                    this.RaiseDataMemberChanged("StatusID");
                    this.OnStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'SubStatusID' property.
        /// </summary>
        [DataMember()]
        public Nullable<byte> SubStatusID
        {
            get
            {
                return this._subStatusID;
            }
            set
            {
                if ((this._subStatusID != value))
                {
                    this.OnSubStatusIDChanging(value);
                    this.RaiseDataMemberChanging("SubStatusID");
                    this.ValidateProperty("SubStatusID", value);
                    this._subStatusID = value;
                    this.RaiseDataMemberChanged("SubStatusID");
                    this.OnSubStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Title' property.
        /// </summary>
        [DataMember()]
        [Required()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed; this differs from the long keys of related types, so a
            // boxed int 5 and a boxed long 5 are not equal under Equals.
            return this._issueHistoryID;
        }
        
        /// <summary>
        /// Compares a candidate's int key with this row's Nullable&lt;int&gt; key using lifted
        /// equality: PlatformID 7 matches a Platform with key 7, and while PlatformID is null no
        /// Platform matches.
        /// </summary>
        private bool FilterPlatform(Platform entity)
        {
            return (entity.PlatformID == this.PlatformID);
        }
        
        /// <summary>
        /// Both sides are bytes, so the match is a plain comparison: StatusID 3 matches only the
        /// Status with key 3.
        /// </summary>
        private bool FilterStatus(Status entity)
        {
            return (entity.StatusID == this.StatusID);
        }
    }
    
    /// <summary>
    /// The 'IssueType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class IssueType : Entity
    {
        
        /// <summary>
        /// Byte key of the lookup type; IssueTypeID on Issue and IssueHistory holds values of the
        /// same byte type.
        /// </summary>
        private byte _issueTypeID;
        
        private string _name;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnIssueTypeIDChanging(byte value);
        partial void OnIssueTypeIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueType"/> class.
        /// </summary>
        public IssueType()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the 'IssueTypeID' property.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public byte IssueTypeID
        {
            get
            {
                return this._issueTypeID;
            }
            set
            {
                if ((this._issueTypeID != value))
                {
                    // Key path: hook, validation, store, PropertyChanged, hook.
                    this.OnIssueTypeIDChanging(value);
                    this.ValidateProperty("IssueTypeID", value);
                    this._issueTypeID = value;
                    this.RaisePropertyChanged("IssueTypeID");
                    this.OnIssueTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Name' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    // Name is required and limited to 50 characters.
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the byte key boxed, so identity is the type number alone.
            return this._issueTypeID;
        }
    }
    
    /// <summary>
    /// DomainContext corresponding to 'PasswordResetContext' DomainService.
    /// </summary>
    public sealed partial class PasswordResetContext : DomainContext
    {
        /// <summary>
        /// Contract corresponding to 'PasswordResetContext' domain service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IPasswordResetServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair in the asynchronous pattern: Begin starts the
            /// call with a callback and state, and End, given the same IAsyncResult, returns the
            /// result. WebGet sends GetUserByName as an HTTP GET, and a failure comes back as a
            /// DomainServiceFault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PasswordResetService/GetUserByName", ReplyAction="http://tempuri.org/PasswordResetService/GetUserByNameResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PasswordResetService/GetUserByNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetUserByName(string userName, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the query result wrapping the PasswordResetUser entities that the service
            /// sent back.
            /// </summary>
            QueryResult<PasswordResetUser> EndGetUserByName(IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet attribute, so it is not sent as a GET; it carries
            /// pending changes as ChangeSetEntry items.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PasswordResetService/SubmitChanges", ReplyAction="http://tempuri.org/PasswordResetService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PasswordResetService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change-set entries as answered by the service, which the context uses to
            /// finish the submit.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordResetContext"/> class.
        /// </summary>
        public PasswordResetContext() : 
                this(new WebDomainClient<IPasswordResetServiceContract>(new Uri("IssueVision-Data-Web-PasswordResetService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordResetContext"/> class.
        /// </summary>
        public PasswordResetContext(Uri serviceUri) : 
                this(new WebDomainClient<IPasswordResetServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordResetContext"/> class.
        /// </summary>
        public PasswordResetContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="PasswordResetUser"/> entities that can be queried using the current DomainContext instance.
        /// </summary>
        public EntitySet<PasswordResetUser> PasswordResetUsers
        {
            get
            {
                // Returns the set from the container built by CreateEntityContainer, so every read
                // gives the same set of tracked PasswordResetUser entities.
                return this.EntityContainer.GetEntitySet<PasswordResetUser>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PasswordResetUser}"/> to query <see cref="PasswordResetUser"/> entities using the 'GetUserByName' operation.
        /// </summary>
        public EntityQuery<PasswordResetUser> GetUserByNameQuery(string userName)
        {
            // Arguments are keyed by parameter name, and userName must match the service
            // operation's parameter name for the query to bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            // Checks the arguments against any validation rules of GetUserByNameQuery before the
            // query object is created.
            this.ValidateMethod("GetUserByNameQuery", parameters);
            // The two false arguments mark the query as having no side effects and as not
            // composable, so callers cannot add further query operators to it; results load into
            // PasswordResetUsers.
            return base.CreateQuery<PasswordResetUser>("GetUserByName", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="PasswordResetContextEntityContainer"/> to contain the entity sets related to this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new container of related entity sets.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to get the context's container; it is what
            // PasswordResetUsers reads from.
            return new PasswordResetContextEntityContainer();
        }
        
        /// <summary>
        /// Container of entity sets exposed by the <see cref="PasswordResetContext"/> domain context.
        /// </summary>
        internal sealed class PasswordResetContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PasswordResetContextEntityContainer"/> class.
            /// </summary>
            public PasswordResetContextEntityContainer()
            {
                // EntitySetOperations.Edit lets loaded PasswordResetUser entities be modified and
                // submitted, but the set allows no adding or removing.
                this.CreateEntitySet<PasswordResetUser>(EntitySetOperations.Edit);
            }
        }
    }
    
    /// <summary>
    /// The 'PasswordResetUser' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class PasswordResetUser : Entity
    {
        
        /// <summary>
        /// The key is the user name string, so GetIdentity returns a string and not a number.
        /// </summary>
        private string _name;
        
        private string _newPassword;
        
        private string _passwordAnswer;
        
        private string _passwordQuestion;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnNewPasswordChanging(string value);
        partial void OnNewPasswordChanged();
        partial void OnPasswordAnswerChanging(string value);
        partial void OnPasswordAnswerChanged();
        partial void OnPasswordQuestionChanging(string value);
        partial void OnPasswordQuestionChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordResetUser"/> class.
        /// </summary>
        public PasswordResetUser()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Display(Name="UserNameLabel", ResourceType=typeof(IssueVisionResources))]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    // Name is the key, so it takes the key path with only PropertyChanged; it is
                    // also required and limited to 50 characters.
                    this.OnNameChanging(value);
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewPassword' value.
        /// </summary>
        [DataMember()]
        [Display(Name="NewPasswordLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string NewPassword
        {
            get
            {
                return this._newPassword;
            }
            set
            {
                if ((this._newPassword != value))
                {
                    // NewPassword is optional and limited to 50 characters; its label comes from
                    // IssueVisionResources under NewPasswordLabel.
                    this.OnNewPasswordChanging(value);
                    this.RaiseDataMemberChanging("NewPassword");
                    this.ValidateProperty("NewPassword", value);
                    this._newPassword = value;
                    this.RaiseDataMemberChanged("NewPassword");
                    this.OnNewPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PasswordAnswer' value.
        /// </summary>
        [DataMember()]
        [Display(Name="SecurityAnswerLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string PasswordAnswer
        {
            get
            {
                return this._passwordAnswer;
            }
            set
            {
                if ((this._passwordAnswer != value))
                {
                    // PasswordAnswer follows the normal data-member path and is limited to 50
                    // characters.
                    this.OnPasswordAnswerChanging(value);
                    this.RaiseDataMemberChanging("PasswordAnswer");
                    this.ValidateProperty("PasswordAnswer", value);
                    this._passwordAnswer = value;
                    this.RaiseDataMemberChanged("PasswordAnswer");
                    this.OnPasswordAnswerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PasswordQuestion' value.
        /// </summary>
        [DataMember()]
        [Display(Name="SecurityQuestionLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(200)]
        public string PasswordQuestion
        {
            get
            {
                return this._passwordQuestion;
            }
            set
            {
                if ((this._passwordQuestion != value))
                {
                    // PasswordQuestion allows up to 200 characters, the same limit as
                    // SecurityQuestion's key.
                    this.OnPasswordQuestionChanging(value);
                    this.RaiseDataMemberChanging("PasswordQuestion");
                    this.ValidateProperty("PasswordQuestion", value);
                    this._passwordQuestion = value;
                    this.RaiseDataMemberChanged("PasswordQuestion");
                    this.OnPasswordQuestionChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the Name string as the identity; two users named alike by string equality
            // count as one entity.
            return this._name;
        }
    }
    
    /// <summary>
    /// The 'Platform' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class Platform : Entity
    {
        
        /// <summary>
        /// Platform's descriptive values are strings; Browser, BrowserVersion, OS and OSVersion are
        /// required, while Language and Processor are optional.
        /// </summary>
        private string _browser;
        
        private string _browserVersion;
        
        private string _language;
        
        private string _os;
        
        private string _osVersion;
        
        /// <summary>
        /// The key is a plain int, while IssueHistory.PlatformID is Nullable&lt;int&gt;, which is
        /// why FilterPlatform uses lifted comparison.
        /// </summary>
        private int _platformID;
        
        private string _processor;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnBrowserChanging(string value);
        partial void OnBrowserChanged();
        partial void OnBrowserVersionChanging(string value);
        partial void OnBrowserVersionChanged();
        partial void OnLanguageChanging(string value);
        partial void OnLanguageChanged();
        partial void OnOSChanging(string value);
        partial void OnOSChanged();
        partial void OnOSVersionChanging(string value);
        partial void OnOSVersionChanged();
        partial void OnPlatformIDChanging(int value);
        partial void OnPlatformIDChanged();
        partial void OnProcessorChanging(string value);
        partial void OnProcessorChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Platform"/> class.
        /// </summary>
        public Platform()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the 'Browser' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Browser
        {
            get
            {
                return this._browser;
            }
            set
            {
                if ((this._browser != value))
                {
                    // Browser is required and limited to 50 characters.
                    this.OnBrowserChanging(value);
                    this.RaiseDataMemberChanging("Browser");
                    this.ValidateProperty("Browser", value);
                    this._browser = value;
                    this.RaiseDataMemberChanged("Browser");
                    this.OnBrowserChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'BrowserVersion' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string BrowserVersion
        {
            get
            {
                return this._browserVersion;
            }
            set
            {
                if ((this._browserVersion != value))
                {
                    this.OnBrowserVersionChanging(value);
                    this.RaiseDataMemberChanging("BrowserVersion");
                    this.ValidateProperty("BrowserVersion", value);
                    this._browserVersion = value;
                    this.RaiseDataMemberChanged("BrowserVersion");
                    this.OnBrowserVersionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Language' property.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Language
        {
            get
            {
                return this._language;
            }
            set
            {
                if ((this._language != value))
                {
                    // Language is optional; null passes, and a value longer than 50 characters
                    // fails.
                    this.OnLanguageChanging(value);
                    this.RaiseDataMemberChanging("Language");
                    this.ValidateProperty("Language", value);
                    this._language = value;
                    this.RaiseDataMemberChanged("Language");
                    this.OnLanguageChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'OS' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string OS
        {
            get
            {
                return this._os;
            }
            set
            {
                if ((this._os != value))
                {
                    // OS is required and limited to 50 characters.
                    this.OnOSChanging(value);
                    this.RaiseDataMemberChanging("OS");
                    this.ValidateProperty("OS", value);
                    this._os = value;
                    this.RaiseDataMemberChanged("OS");
                    this.OnOSChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'OSVersion' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string OSVersion
        {
            get
            {
                return this._osVersion;
            }
            set
            {
                if ((this._osVersion != value))
                {
                    // OSVersion is required and limited to 50 characters.
                    this.OnOSVersionChanging(value);
                    this.RaiseDataMemberChanging("OSVersion");
                    this.ValidateProperty("OSVersion", value);
                    this._osVersion = value;
                    this.RaiseDataMemberChanged("OSVersion");
                    this.OnOSVersionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'PlatformID' property.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int PlatformID
        {
            get
            {
                return this._platformID;
            }
            set
            {
                if ((this._platformID != value))
                {
                    // Key path: no data-member change pair, only PropertyChanged after validation.
                    this.OnPlatformIDChanging(value);
                    this.ValidateProperty("PlatformID", value);
                    this._platformID = value;
                    this.RaisePropertyChanged("PlatformID");
                    this.OnPlatformIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'Processor' property.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string Processor
        {
            get
            {
                return this._processor;
            }
            set
            {
                if ((this._processor != value))
                {
                    // Processor has the tightest limit in the file: 10 characters pass and 11 fail
                    // StringLength.
                    this.OnProcessorChanging(value);
                    this.RaiseDataMemberChanging("Processor");
                    this.ValidateProperty("Processor", value);
                    this._processor = value;
                    this.RaiseDataMemberChanged("Processor");
                    this.OnProcessorChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed; FilterPlatform matches on this value.
            return this._platformID;
        }
    }
    
    /// <summary>
    /// The 'Resolution' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class Resolution : Entity
    {
        
        /// <summary>
        /// Name of the resolution lookup entry, required and limited to 50 characters.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Byte key; Issue and IssueHistory hold it as a nullable byte so that they can have no
        /// resolution.
        /// </summary>
        private byte _resolutionID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnResolutionIDChanging(byte value);
        partial void OnResolutionIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/> class.
        /// </summary>
        public Resolution()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResolutionID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public byte ResolutionID
        {
            get
            {
                return this._resolutionID;
            }
            set
            {
                if ((this._resolutionID != value))
                {
                    // Key path: hook, validation, store, PropertyChanged, hook.
                    this.OnResolutionIDChanging(value);
                    this.ValidateProperty("ResolutionID", value);
                    this._resolutionID = value;
                    this.RaisePropertyChanged("ResolutionID");
                    this.OnResolutionIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the byte key boxed.
            return this._resolutionID;
        }
    }
    
    /// <summary>
    /// The 'SecurityQuestion' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class SecurityQuestion : Entity
    {
        
        /// <summary>
        /// The only field is also the key, so the question text is the entity's whole identity.
        /// </summary>
        private string _passwordQuestion;

        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnPasswordQuestionChanging(string value);
        partial void OnPasswordQuestionChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityQuestion"/> class.
        /// </summary>
        public SecurityQuestion()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the 'PasswordQuestion' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string PasswordQuestion
        {
            get
            {
                return this._passwordQuestion;
            }
            set
            {
                if ((this._passwordQuestion != value))
                {
                    // Because the text is the key, it takes the key path and raises only
                    // PropertyChanged; it is required and limited to 200 characters.
                    this.OnPasswordQuestionChanging(value);
                    this.ValidateProperty("PasswordQuestion", value);
                    this._passwordQuestion = value;
                    this.RaisePropertyChanged("PasswordQuestion");
                    this.OnPasswordQuestionChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the question string; two SecurityQuestion objects with the same text count
            // as one entity.
            return this._passwordQuestion;
        }
    }
    
    /// <summary>
    /// The 'Status' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class Status : Entity
    {
        
        /// <summary>
        /// Name of the status, required and limited to 50 characters.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Byte key; FilterStatus in IssueHistory matches its StatusID against this value.
        /// </summary>
        private byte _statusID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnStatusIDChanging(byte value);
        partial void OnStatusIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Status"/> class.
        /// </summary>
        public Status()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the 'Name' property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'StatusID' property.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public byte StatusID
        {
            get
            {
                return this._statusID;
            }
            set
            {
                if ((this._statusID != value))
                {
                    // Key path: no data-member change pair.
                    this.OnStatusIDChanging(value);
                    this.ValidateProperty("StatusID", value);
                    this._statusID = value;
                    this.RaisePropertyChanged("StatusID");
                    this.OnStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the byte key boxed.
            return this._statusID;
        }
    }
    
    /// <summary>
    /// The 'SubStatus' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class SubStatus : Entity
    {
        
        /// <summary>
        /// Name of the sub-status, required and limited to 50 characters.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Byte key; Issue and IssueHistory hold it as a nullable byte so that they can have no
        /// sub-status.
        /// </summary>
        private byte _subStatusID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnSubStatusIDChanging(byte value);
        partial void OnSubStatusIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubStatus"/> class.
        /// </summary>
        public SubStatus()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubStatusID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public byte SubStatusID
        {
            get
            {
                return this._subStatusID;
            }
            set
            {
                if ((this._subStatusID != value))
                {
                    // Key path: hook, validation, store, PropertyChanged, hook.
                    this.OnSubStatusIDChanging(value);
                    this.ValidateProperty("SubStatusID", value);
                    this._subStatusID = value;
                    this.RaisePropertyChanged("SubStatusID");
                    this.OnSubStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the byte key boxed.
            return this._subStatusID;
        }
    }
    
    /// <summary>
    /// The 'User' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/IssueVision.Data.Web")]
    public sealed partial class User : Entity
    {
        
        /// <summary>
        /// User carries the PasswordResetUser fields (Name, NewPassword, PasswordAnswer,
        /// PasswordQuestion) plus profile details, a Password and a ProfileReset flag; Name is the
        /// key.
        /// </summary>
        private string _email;
        
        private string _firstName;
        
        private string _lastName;
        
        private string _name;
        
        private string _newPassword;
        
        private string _password;
        
        private string _passwordAnswer;
        
        private string _passwordQuestion;
        
        /// <summary>
        /// A bool starting at false; the setter's guard means only a real flip between false and
        /// true raises notifications.
        /// </summary>
        private bool _profileReset;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnNewPasswordChanging(string value);
        partial void OnNewPasswordChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        partial void OnPasswordAnswerChanging(string value);
        partial void OnPasswordAnswerChanged();
        partial void OnPasswordQuestionChanging(string value);
        partial void OnPasswordQuestionChanged();
        partial void OnProfileResetChanging(bool value);
        partial void OnProfileResetChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// </summary>
        public User()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    // Email is optional; null passes, and a value longer than 100 characters fails
                    // StringLength.
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    // FirstName is required and limited to 50 characters.
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    // LastName is required and limited to 50 characters.
                    this.OnLastNameChanging(value);
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Display(Name="UserNameLabel", ResourceType=typeof(IssueVisionResources))]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    // Name is the key, so it takes the key path with only PropertyChanged; it is
                    // required and limited to 50 characters.
                    this.OnNameChanging(value);
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewPassword' value.
        /// </summary>
        [DataMember()]
        [Display(Name="NewPasswordLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string NewPassword
        {
            get
            {
                return this._newPassword;
            }
            set
            {
                if ((this._newPassword != value))
                {
                    // NewPassword is optional and limited to 50 characters.
                    this.OnNewPasswordChanging(value);
                    this.RaiseDataMemberChanging("NewPassword");
                    this.ValidateProperty("NewPassword", value);
                    this._newPassword = value;
                    this.RaiseDataMemberChanged("NewPassword");
                    this.OnNewPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [DataMember()]
        [Display(Name="PasswordLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if ((this._password != value))
                {
                    // Password is optional on this side and limited to 50 characters; its label
                    // comes from IssueVisionResources under PasswordLabel.
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PasswordAnswer' value.
        /// </summary>
        [DataMember()]
        [Display(Name="SecurityAnswerLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(50)]
        public string PasswordAnswer
        {
            get
            {
                return this._passwordAnswer;
            }
            set
            {
                if ((this._passwordAnswer != value))
                {
                    // PasswordAnswer is optional and limited to 50 characters.
                    this.OnPasswordAnswerChanging(value);
                    this.RaiseDataMemberChanging("PasswordAnswer");
                    this.ValidateProperty("PasswordAnswer", value);
                    this._passwordAnswer = value;
                    this.RaiseDataMemberChanged("PasswordAnswer");
                    this.OnPasswordAnswerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PasswordQuestion' value.
        /// </summary>
        [DataMember()]
        [Display(Name="SecurityQuestionLabel", ResourceType=typeof(IssueVisionResources))]
        [StringLength(200)]
        public string PasswordQuestion
        {
            get
            {
                return this._passwordQuestion;
            }
            set
            {
                if ((this._passwordQuestion != value))
                {
                    // PasswordQuestion is optional here, unlike SecurityQuestion where the same
                    // text is the required key, and is limited to 200 characters.
                    this.OnPasswordQuestionChanging(value);
                    this.RaiseDataMemberChanging("PasswordQuestion");
                    this.ValidateProperty("PasswordQuestion", value);
                    this._passwordQuestion = value;
                    this.RaiseDataMemberChanged("PasswordQuestion");
                    this.OnPasswordQuestionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfileReset' value.
        /// </summary>
        [DataMember()]
        public bool ProfileReset
        {
            get
            {
                return this._profileReset;
            }
            set
            {
                if ((this._profileReset != value))
                {
                    // ProfileReset follows the normal data-member path, so flipping it is tracked
                    // by the base class like any other edit.
                    this.OnProfileResetChanging(value);
                    this.RaiseDataMemberChanging("ProfileReset");
                    this.ValidateProperty("ProfileReset", value);
                    this._profileReset = value;
                    this.RaiseDataMemberChanged("ProfileReset");
                    this.OnProfileResetChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the Name string as the identity, the same key type PasswordResetUser uses.
            return this._name;
        }
    }
}
