/*
 * Maps one row of the vw_aspnet_MembershipUsers view as an Entity Framework EntityObject carrying
 * a user's identity, approval and lockout flags, password-attempt counters, dates and optional
 * contact fields. The static factory builds a new instance in code by assigning every non-nullable
 * column through its setter, and it leaves the nullable strings null. Every setter brackets its
 * field write with ReportPropertyChanging and ReportPropertyChanged, which keeps the change
 * tracker and PropertyChanged listeners in step. The non-nullable columns are all flagged as
 * entity key members and skip no-op writes, while the nullable ones are plain data and report on
 * every assignment.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_MembershipUsers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_MembershipUsers : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_MembershipUsers object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="passwordFormat">Initial value of the PasswordFormat property.</param>
        /// <param name="isApproved">Initial value of the IsApproved property.</param>
        /// <param name="isLockedOut">Initial value of the IsLockedOut property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastLoginDate">Initial value of the LastLoginDate property.</param>
        /// <param name="lastPasswordChangedDate">Initial value of the LastPasswordChangedDate property.</param>
        /// <param name="lastLockoutDate">Initial value of the LastLockoutDate property.</param>
        /// <param name="failedPasswordAttemptCount">Initial value of the FailedPasswordAttemptCount property.</param>
        /// <param name="failedPasswordAttemptWindowStart">Initial value of the FailedPasswordAttemptWindowStart property.</param>
        /// <param name="failedPasswordAnswerAttemptCount">Initial value of the FailedPasswordAnswerAttemptCount property.</param>
        /// <param name="failedPasswordAnswerAttemptWindowStart">Initial value of the FailedPasswordAnswerAttemptWindowStart property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static vw_aspnet_MembershipUsers Createvw_aspnet_MembershipUsers(global::System.Guid userId, int passwordFormat, bool isApproved, bool isLockedOut, global::System.DateTime createDate, global::System.DateTime lastLoginDate, global::System.DateTime lastPasswordChangedDate, global::System.DateTime lastLockoutDate, int failedPasswordAttemptCount, global::System.DateTime failedPasswordAttemptWindowStart, int failedPasswordAnswerAttemptCount, global::System.DateTime failedPasswordAnswerAttemptWindowStart, global::System.Guid applicationId, string userName, bool isAnonymous, global::System.DateTime lastActivityDate)
        {
            // The sixteen arguments map one to one onto the non-nullable columns, in the same
            // order as the assignments below. MobilePIN, Email, LoweredEmail, PasswordQuestion,
            // PasswordAnswer, Comment and MobileAlias are not parameters, so they stay null until
            // assigned.
            vw_aspnet_MembershipUsers vw_aspnet_MembershipUsers = new vw_aspnet_MembershipUsers();
            // Each assignment compares against the field's default first. An argument equal to
            // that default, such as false, zero or default(DateTime), raises no reports, and the
            // field already holds that value anyway.
            vw_aspnet_MembershipUsers.UserId = userId;
            vw_aspnet_MembershipUsers.PasswordFormat = passwordFormat;
            vw_aspnet_MembershipUsers.IsApproved = isApproved;
            vw_aspnet_MembershipUsers.IsLockedOut = isLockedOut;
            vw_aspnet_MembershipUsers.CreateDate = createDate;
            vw_aspnet_MembershipUsers.LastLoginDate = lastLoginDate;
            vw_aspnet_MembershipUsers.LastPasswordChangedDate = lastPasswordChangedDate;
            vw_aspnet_MembershipUsers.LastLockoutDate = lastLockoutDate;
            vw_aspnet_MembershipUsers.FailedPasswordAttemptCount = failedPasswordAttemptCount;
            vw_aspnet_MembershipUsers.FailedPasswordAttemptWindowStart = failedPasswordAttemptWindowStart;
            vw_aspnet_MembershipUsers.FailedPasswordAnswerAttemptCount = failedPasswordAnswerAttemptCount;
            vw_aspnet_MembershipUsers.FailedPasswordAnswerAttemptWindowStart = failedPasswordAnswerAttemptWindowStart;
            vw_aspnet_MembershipUsers.ApplicationId = applicationId;
            // A non-null userName is validated and stored. A null one matches the field's initial
            // null, so the guard skips SetValidValue and no ConstraintException is thrown at this
            // point.
            vw_aspnet_MembershipUsers.UserName = userName;
            vw_aspnet_MembershipUsers.IsAnonymous = isAnonymous;
            vw_aspnet_MembershipUsers.LastActivityDate = lastActivityDate;
            return vw_aspnet_MembershipUsers;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Comparing before reporting keeps a same-value assignment from being reported as
                // a change. On an attached, unchanged or modified entity, a real change to a key
                // member such as UserId is refused by the Entity Framework change tracker inside
                // ReportPropertyChanging, before the field is written.
                if (_UserId != value)
                {
                    // The string literal must match the property's name so the tracker can find
                    // the member in the model. Renaming the property means renaming this literal
                    // and the one in ReportPropertyChanged.
                    this.ReportPropertyChanging("UserId");
                    // For a Guid, SetValidValue returns its argument unchanged.
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// Binary serialization under Serializable copies this field directly. Data contract
        /// serialization reads it through the DataMember property above.
        /// </summary>
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PasswordFormat
        {
            get
            {
                return _PasswordFormat;
            }
            set
            {
                // PasswordFormat is an int stored as is. Nothing in this setter limits its range,
                // and assigning the value already held skips both reports.
                if (_PasswordFormat != value)
                {
                    this.ReportPropertyChanging("PasswordFormat");
                    this._PasswordFormat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PasswordFormat");
                }
            }
        }
        private int _PasswordFormat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePIN
        {
            get
            {
                return _MobilePIN;
            }
            // Nullable columns such as MobilePIN have no equality guard. Assigning the same value
            // again still raises both reports and, on an attached entity, can mark the property
            // modified.
            set
            {
                this.ReportPropertyChanging("MobilePIN");
                // Passing true to SetValidValue accepts null, so clearing the PIN to null is
                // allowed.
                this._MobilePIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobilePIN");
            }
        }
        /// <summary>
        /// Like the other nullable strings, this field stays null on an object built by the
        /// factory.
        /// </summary>
        private string _MobilePIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                // Email and LoweredEmail are separate columns with separate setters. Assigning one
                // never updates the other, so code that changes Email has to set LoweredEmail
                // itself if the two are to agree.
                this.ReportPropertyChanging("Email");
                this._Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredEmail
        {
            get
            {
                return _LoweredEmail;
            }
            set
            {
                this.ReportPropertyChanging("LoweredEmail");
                // As with Email, null is accepted, and each assignment reports a change even when
                // the text is the same.
                this._LoweredEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LoweredEmail");
            }
        }
        private string _LoweredEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordQuestion
        {
            get
            {
                return _PasswordQuestion;
            }
            set
            {
                // PasswordQuestion and PasswordAnswer are independent nullable strings. This
                // setter neither checks nor transforms the text; it stores exactly the string it
                // is given.
                this.ReportPropertyChanging("PasswordQuestion");
                this._PasswordQuestion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordQuestion");
            }
        }
        private string _PasswordQuestion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordAnswer
        {
            get
            {
                return _PasswordAnswer;
            }
            set
            {
                this.ReportPropertyChanging("PasswordAnswer");
                this._PasswordAnswer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordAnswer");
            }
        }
        private string _PasswordAnswer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsApproved
        {
            get
            {
                return _IsApproved;
            }
            set
            {
                // IsApproved is flagged as a key member even though it is a flag. On a tracked
                // entity, changing it meets the same key-change refusal as UserId, while on an
                // added or detached object the change goes through.
                if (_IsApproved != value)
                {
                    this.ReportPropertyChanging("IsApproved");
                    this._IsApproved = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsApproved");
                }
            }
        }
        private bool _IsApproved;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLockedOut
        {
            get
            {
                return _IsLockedOut;
            }
            set
            {
                // bool values pass through SetValidValue unchanged. Assigning false to a fresh
                // object skips the reports because the field already defaults to false.
                if (_IsLockedOut != value)
                {
                    this.ReportPropertyChanging("IsLockedOut");
                    this._IsLockedOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsLockedOut");
                }
            }
        }
        private bool _IsLockedOut;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // DateTime inequality compares tick counts only and ignores Kind. Assigning a
                // value with the same ticks but a different Kind is treated as no change, and the
                // stored Kind is kept.
                if (_CreateDate != value)
                {
                    this.ReportPropertyChanging("CreateDate");
                    // This overload of SetValidValue returns the DateTime as given, with no time
                    // zone conversion or range check.
                    this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastLoginDate
        {
            get
            {
                return _LastLoginDate;
            }
            set
            {
                // LastLoginDate follows the same guard as CreateDate. Nothing here ties it to
                // CreateDate or LastActivityDate, so the order of the dates is not checked.
                if (_LastLoginDate != value)
                {
                    this.ReportPropertyChanging("LastLoginDate");
                    this._LastLoginDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastLoginDate");
                }
            }
        }
        private global::System.DateTime _LastLoginDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastPasswordChangedDate
        {
            get
            {
                return _LastPasswordChangedDate;
            }
            set
            {
                if (_LastPasswordChangedDate != value)
                {
                    this.ReportPropertyChanging("LastPasswordChangedDate");
                    this._LastPasswordChangedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastPasswordChangedDate");
                }
            }
        }
        private global::System.DateTime _LastPasswordChangedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastLockoutDate
        {
            get
            {
                return _LastLockoutDate;
            }
            set
            {
                // LastLockoutDate and IsLockedOut are independent properties. Setting one leaves
                // the other as it was.
                if (_LastLockoutDate != value)
                {
                    this.ReportPropertyChanging("LastLockoutDate");
                    this._LastLockoutDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastLockoutDate");
                }
            }
        }
        private global::System.DateTime _LastLockoutDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FailedPasswordAttemptCount
        {
            get
            {
                return _FailedPasswordAttemptCount;
            }
            set
            {
                // Any int is accepted, including negative values. The setter does no counting
                // itself, so an increment means reading, adding one and assigning; for example, 2
                // becomes 3 with one pair of reports.
                if (_FailedPasswordAttemptCount != value)
                {
                    this.ReportPropertyChanging("FailedPasswordAttemptCount");
                    this._FailedPasswordAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FailedPasswordAttemptCount");
                }
            }
        }
        private int _FailedPasswordAttemptCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FailedPasswordAttemptWindowStart
        {
            get
            {
                return _FailedPasswordAttemptWindowStart;
            }
            set
            {
                // Changing the attempt count leaves this date untouched. Each of the two is
                // assigned and reported on its own.
                if (_FailedPasswordAttemptWindowStart != value)
                {
                    this.ReportPropertyChanging("FailedPasswordAttemptWindowStart");
                    this._FailedPasswordAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FailedPasswordAttemptWindowStart");
                }
            }
        }
        private global::System.DateTime _FailedPasswordAttemptWindowStart;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FailedPasswordAnswerAttemptCount
        {
            get
            {
                return _FailedPasswordAnswerAttemptCount;
            }
            set
            {
                // This uses the same int guard as FailedPasswordAttemptCount, so assigning the
                // count already held, for example 0 over 0, raises no reports.
                if (_FailedPasswordAnswerAttemptCount != value)
                {
                    this.ReportPropertyChanging("FailedPasswordAnswerAttemptCount");
                    this._FailedPasswordAnswerAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FailedPasswordAnswerAttemptCount");
                }
            }
        }
        private int _FailedPasswordAnswerAttemptCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FailedPasswordAnswerAttemptWindowStart
        {
            get
            {
                return _FailedPasswordAnswerAttemptWindowStart;
            }
            set
            {
                if (_FailedPasswordAnswerAttemptWindowStart != value)
                {
                    this.ReportPropertyChanging("FailedPasswordAnswerAttemptWindowStart");
                    // As with the other key members, the write happens only after
                    // ReportPropertyChanging returns without throwing.
                    this._FailedPasswordAnswerAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FailedPasswordAnswerAttemptWindowStart");
                }
            }
        }
        private global::System.DateTime _FailedPasswordAnswerAttemptWindowStart;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                // Comment is nullable and unguarded. Each assignment reports a change, and passing
                // true to SetValidValue lets null through.
                this.ReportPropertyChanging("Comment");
                this._Comment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comment");
            }
        }
        private string _Comment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // ApplicationId is also a key member of this view entity. Changing it on a tracked
                // entity falls under the same refusal as the other key properties.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // String inequality is an ordinal value comparison. An equal name held in a
                // different instance counts as unchanged, while a case-only difference such as Bob
                // versus bob counts as a change.
                if (_UserName != value)
                {
                    this.ReportPropertyChanging("UserName");
                    // With nullability off, SetValidValue throws a ConstraintException when a
                    // non-null name is replaced by null. That happens after ReportPropertyChanging
                    // has run, so ReportPropertyChanged is not reached and the field keeps its old
                    // value.
                    this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                // MobileAlias, like MobilePIN, is nullable and reports on every assignment.
                this.ReportPropertyChanging("MobileAlias");
                this._MobileAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        private string _MobileAlias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                // IsAnonymous is a key member stored as a plain bool. The guard skips the reports
                // when the flag already holds the assigned value.
                if (_IsAnonymous != value)
                {
                    this.ReportPropertyChanging("IsAnonymous");
                    this._IsAnonymous = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsAnonymous");
                }
            }
        }
        private bool _IsAnonymous;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                // LastActivityDate is the last column the factory assigns. It uses the same
                // tick-based comparison as the other dates.
                if (_LastActivityDate != value)
                {
                    this.ReportPropertyChanging("LastActivityDate");
                    this._LastActivityDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastActivityDate");
                }
            }
        }
        /// <summary>
        /// Writes that go through the setter are seen by the change tracker. Assigning this field
        /// directly would bypass both reports.
        /// </summary>
        private global::System.DateTime _LastActivityDate;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
