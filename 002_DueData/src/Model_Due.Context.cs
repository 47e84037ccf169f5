/*
 * Declares serializable Entity Framework complex types, each mapped by EdmComplexTypeAttribute to
 * a complex type of the same name in the Due.Data conceptual model, and each holding one row of
 * scalar values. Every property setter follows one pattern: ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged. That order lets the change-tracking
 * base class see the old value before the field moves and the new value after. Static Create
 * methods take exactly the properties marked IsNullable=false, so an instance built through them
 * starts with every required column set and leaves the nullable ones at their defaults. The types
 * with an ID and a Name override ToString to return Name.
 */
namespace Due.Data
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// Row of membership data for one user: four strings, two flags, five timestamps and a Guid.
    /// IsReference=true makes DataContractSerializer write a shared instance once and refer back to
    /// it by id, so an object graph that holds one row twice deserializes to one object.
    /// Serializable separately permits binary serialization.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Membership_FindUsersByName_Result")]
    public class aspnet_Membership_FindUsersByName_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Membership_FindUsersByName_Result object.
        /// </summary>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="isApproved">Initial value of the IsApproved property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastLoginDate">Initial value of the LastLoginDate property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        /// <param name="lastPasswordChangedDate">Initial value of the LastPasswordChangedDate property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="isLockedOut">Initial value of the IsLockedOut property.</param>
        /// <param name="lastLockoutDate">Initial value of the LastLockoutDate property.</param>
        public static aspnet_Membership_FindUsersByName_Result Createaspnet_Membership_FindUsersByName_Result(global::System.String userName, global::System.Boolean isApproved, global::System.DateTime createDate, global::System.DateTime lastLoginDate, global::System.DateTime lastActivityDate, global::System.DateTime lastPasswordChangedDate, global::System.Guid userId, global::System.Boolean isLockedOut, global::System.DateTime lastLockoutDate)
        {
            // The object is filled through its public setters rather than its backing fields, so
            // each argument passes the same null check and raises the same notifications as any
            // later assignment would.
            aspnet_Membership_FindUsersByName_Result aspnet_Membership_FindUsersByName_Result = new aspnet_Membership_FindUsersByName_Result();
            // UserName is the only string parameter and is declared non-nullable, so passing null
            // makes SetValidValue throw here and no object is returned. Email, PasswordQuestion
            // and Comment are not parameters and stay null.
            aspnet_Membership_FindUsersByName_Result.UserName = userName;
            aspnet_Membership_FindUsersByName_Result.IsApproved = isApproved;
            // The DateTime and Guid arguments are value types with no null check, so whatever the
            // caller passes is stored. For example, default(DateTime), which is 0001-01-01, is
            // accepted as a CreateDate just like a real timestamp.
            aspnet_Membership_FindUsersByName_Result.CreateDate = createDate;
            aspnet_Membership_FindUsersByName_Result.LastLoginDate = lastLoginDate;
            aspnet_Membership_FindUsersByName_Result.LastActivityDate = lastActivityDate;
            aspnet_Membership_FindUsersByName_Result.LastPasswordChangedDate = lastPasswordChangedDate;
            aspnet_Membership_FindUsersByName_Result.UserId = userId;
            // The assignments run in parameter order, so a failure at UserName happens before any
            // flag or date is touched. The value-type setters that follow cannot fail.
            aspnet_Membership_FindUsersByName_Result.IsLockedOut = isLockedOut;
            aspnet_Membership_FindUsersByName_Result.LastLockoutDate = lastLockoutDate;
            // The new instance has no parent entity yet, so the change notifications raised while
            // filling it reach no tracker. Tracking only starts once it is placed inside an entity
            // or context.
            return aspnet_Membership_FindUsersByName_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// DataMemberAttribute puts the property into the data contract. EdmScalarPropertyAttribute
        /// maps it to a scalar member of the complex type, and IsNullable=false there must agree
        /// with the null check the setter performs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserName
        {
            // The getter returns the backing field directly and raises no notification. Reads
            // never affect change tracking.
            get
            {
                return _UserName;
            }
            set
            {
                // This is raised before the field is overwritten so that a tracker attached
                // through a parent entity can still capture the original value. Moving it below
                // the assignment would lose that snapshot.
                ReportPropertyChanging("UserName");
                // Because isNullable is false, SetValidValue throws a ConstraintException on null
                // and _UserName keeps its old value. In that case the Changing notice has already
                // gone out with no matching Changed.
                _UserName = StructuralObject.SetValidValue(value, false);
                // This is raised only after the new value is stored, which is the point at which a
                // parent entity can mark this member as modified.
                ReportPropertyChanged("UserName");
            }
        }
        /// <summary>
        /// This backing field is written only by the setter in this class, including the writes
        /// made by the factory, so any value held here has passed the non-null check.
        /// </summary>
        private global::System.String _UserName;
    
        /// <summary>
        /// A nullable column that the factory does not set. It stays null until assigned, and an
        /// assigned null is stored as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                // Here isNullable is true, so SetValidValue lets both null and non-null strings
                // through unchanged. This call cannot throw for any string.
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        /// <summary>
        /// A nullable string that is absent from the factory, like Email, so rows built through
        /// Create have it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PasswordQuestion
        {
            get
            {
                return _PasswordQuestion;
            }
            set
            {
                ReportPropertyChanging("PasswordQuestion");
                // This uses the same permissive check as Email. Null is a valid stored state.
                _PasswordQuestion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordQuestion");
            }
        }
        private global::System.String _PasswordQuestion;
    
        /// <summary>
        /// A third nullable string. It sits outside the factory and holds null until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                // Null passes. Only the change notifications around it distinguish this from a
                // plain field write.
                _Comment = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;
    
        /// <summary>
        /// A required flag. The one-argument SetValidValue overload used for value types returns
        /// its input unchanged, so true and false are both stored without any check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsApproved
        {
            get
            {
                return _IsApproved;
            }
            set
            {
                ReportPropertyChanging("IsApproved");
                // This overload takes no nullability flag because a Boolean cannot be null. The
                // call only keeps the setter shape the same as the string setters.
                _IsApproved = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsApproved");
            }
        }
        private global::System.Boolean _IsApproved;
    
        /// <summary>
        /// A required timestamp set by the factory. The setter does not compare it with the other
        /// dates, so no ordering between creation, login or lockout times is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                // The DateTime is stored exactly as given, Kind included. No conversion between
                // local and universal time happens in this class.
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// A required timestamp. Like every DateTime member here, it cannot represent "never"; a
        /// caller has to pick some date value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLoginDate
        {
            get
            {
                return _LastLoginDate;
            }
            set
            {
                ReportPropertyChanging("LastLoginDate");
                // Pass-through for a value type, so this assignment always succeeds, and the two
                // notifications around it always come as a pair.
                _LastLoginDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastLoginDate");
            }
        }
        private global::System.DateTime _LastLoginDate;
    
        /// <summary>
        /// A required timestamp, filled by the factory from its lastActivityDate argument.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                ReportPropertyChanging("LastActivityDate");
                // The value-type SetValidValue returns its argument, so the field receives exactly
                // the passed DateTime.
                _LastActivityDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastActivityDate");
            }
        }
        private global::System.DateTime _LastActivityDate;
    
        /// <summary>
        /// A required timestamp, set only through this setter or the factory.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastPasswordChangedDate
        {
            get
            {
                return _LastPasswordChangedDate;
            }
            set
            {
                ReportPropertyChanging("LastPasswordChangedDate");
                // As with the other dates, no range is checked; DateTime.MinValue and
                // DateTime.MaxValue are both stored unchanged.
                _LastPasswordChangedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastPasswordChangedDate");
            }
        }
        private global::System.DateTime _LastPasswordChangedDate;
    
        /// <summary>
        /// EntityKeyProperty=false reflects that complex types have no identity of their own. Two
        /// rows with the same UserId are still separate objects and are not merged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                // A Guid is a value type, so Guid.Empty is accepted like any other identifier and
                // the call cannot throw.
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// A required flag set by the factory. It is independent of IsApproved, and no combination
        /// of the two is rejected.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsLockedOut
        {
            get
            {
                return _IsLockedOut;
            }
            set
            {
                ReportPropertyChanging("IsLockedOut");
                // The Boolean passes through unchanged. Changing and Changed always fire as a pair
                // for this member.
                _IsLockedOut = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsLockedOut");
            }
        }
        private global::System.Boolean _IsLockedOut;
    
        /// <summary>
        /// A required timestamp and the last factory argument. It must be supplied even for a row
        /// whose IsLockedOut is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLockoutDate
        {
            get
            {
                return _LastLockoutDate;
            }
            set
            {
                ReportPropertyChanging("LastLockoutDate");
                // The value is stored as given, so a row that was never locked out still holds
                // whatever date the caller passed.
                _LastLockoutDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastLockoutDate");
            }
        }
        /// <summary>
        /// The backing field for the last of the nine required members the factory sets.
        /// </summary>
        private global::System.DateTime _LastLockoutDate;
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Roles_GetAllRoles_Result")]
    public class aspnet_Roles_GetAllRoles_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Roles_GetAllRoles_Result object.
        /// </summary>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        public static aspnet_Roles_GetAllRoles_Result Createaspnet_Roles_GetAllRoles_Result(global::System.String roleName)
        {
            // A one-column row holding a role name. Creating it through this method sends the name
            // through the non-null check on RoleName.
            aspnet_Roles_GetAllRoles_Result aspnet_Roles_GetAllRoles_Result = new aspnet_Roles_GetAllRoles_Result();
            // A null roleName throws here, so this factory never returns an object with a null
            // RoleName.
            aspnet_Roles_GetAllRoles_Result.RoleName = roleName;
            return aspnet_Roles_GetAllRoles_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RoleName
        {
            // A plain read of the field with no side effects.
            get
            {
                return _RoleName;
            }
            set
            {
                ReportPropertyChanging("RoleName");
                // With isNullable false, null raises a ConstraintException and the previous value
                // is kept. Any non-null string is stored unchanged.
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
            }
        }
        /// <summary>
        /// This field is written only through the RoleName setter, so once a value is set it is
        /// non-null.
        /// </summary>
        private global::System.String _RoleName;
    
        #endregion
    
    }
    
    /// <summary>
    /// A one-column row with a required string Name. Because it has no nullable members, the
    /// factory parameter list covers every property of the type.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="aspnet_UsersInRoles_AddUsersToRoles_Result")]
    public class aspnet_UsersInRoles_AddUsersToRoles_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_UsersInRoles_AddUsersToRoles_Result object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        public static aspnet_UsersInRoles_AddUsersToRoles_Result Createaspnet_UsersInRoles_AddUsersToRoles_Result(global::System.String name)
        {
            aspnet_UsersInRoles_AddUsersToRoles_Result aspnet_UsersInRoles_AddUsersToRoles_Result = new aspnet_UsersInRoles_AddUsersToRoles_Result();
            // If name is null, the setter's non-null check throws and the partly built object is
            // discarded.
            aspnet_UsersInRoles_AddUsersToRoles_Result.Name = name;
            return aspnet_UsersInRoles_AddUsersToRoles_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The same strict check as RoleName, so Name can be read without a null test once
                // it has been set.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// The backing field behind Name, reached only through the checked setter.
        /// </summary>
        private global::System.String _Name;
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="aspnet_UsersInRoles_FindUsersInRole_Result")]
    public class aspnet_UsersInRoles_FindUsersInRole_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_UsersInRoles_FindUsersInRole_Result object.
        /// </summary>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static aspnet_UsersInRoles_FindUsersInRole_Result Createaspnet_UsersInRoles_FindUsersInRole_Result(global::System.String userName)
        {
            // Builds a row holding only a user name. The single required member is set through its
            // setter, so null is rejected here.
            aspnet_UsersInRoles_FindUsersInRole_Result aspnet_UsersInRoles_FindUsersInRole_Result = new aspnet_UsersInRoles_FindUsersInRole_Result();
            aspnet_UsersInRoles_FindUsersInRole_Result.UserName = userName;
            return aspnet_UsersInRoles_FindUsersInRole_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // A null value makes SetValidValue throw before the field is written, so the row
                // keeps its earlier name.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        #endregion
    
    }
    
    /// <summary>
    /// This type has the same single required UserName as the previous one but is a separate
    /// complex type. The name in EdmComplexTypeAttribute, not the matching CLR shape, decides which
    /// model type a row maps to.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="aspnet_UsersInRoles_GetUsersInRoles_Result")]
    public class aspnet_UsersInRoles_GetUsersInRoles_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_UsersInRoles_GetUsersInRoles_Result object.
        /// </summary>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static aspnet_UsersInRoles_GetUsersInRoles_Result Createaspnet_UsersInRoles_GetUsersInRoles_Result(global::System.String userName)
        {
            aspnet_UsersInRoles_GetUsersInRoles_Result aspnet_UsersInRoles_GetUsersInRoles_Result = new aspnet_UsersInRoles_GetUsersInRoles_Result();
            // A null userName throws inside the setter, so callers must supply a name to get an
            // instance.
            aspnet_UsersInRoles_GetUsersInRoles_Result.UserName = userName;
            return aspnet_UsersInRoles_GetUsersInRoles_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // This is the strict overload, so the null check here is the only validation the
                // value receives.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsAnnuality_Result")]
    public class FindProductsAnnuality_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ID
        {
            // Both ID and Name in this row are nullable strings and the class has no Create
            // method. Instances come from the parameterless constructor with both values null
            // until they are assigned.
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // Unlike the numeric IDs in the category and provider rows, this ID is a nullable
                // string. Null is accepted and stored.
                _ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.String _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The permissive check lets null through, and ToString below then hands back that
                // same null.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name so that any code that takes text from ToString, such as string formatting
        /// or a list that shows objects as strings, shows the name instead of the type name.
        /// </summary>
        public override string ToString()
        {
            // The field is returned as is, with no fallback to ID. A row with Name unset therefore
            // formats as null.
            return Name;
        }
    }
    
    /// <summary>
    /// Both ID and Name here are required strings, so the factory takes both and throws if either
    /// one is null.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsBarcodes_Result")]
    public class FindProductsBarcodes_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsBarcodes_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static FindProductsBarcodes_Result CreateFindProductsBarcodes_Result(global::System.String id, global::System.String name)
        {
            FindProductsBarcodes_Result findProductsBarcodes_Result = new FindProductsBarcodes_Result();
            // ID is assigned before Name. If ID is null, the exception leaves before Name is set.
            findProductsBarcodes_Result.ID = id;
            findProductsBarcodes_Result.Name = name;
            return findProductsBarcodes_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The strict check applies: a null ID throws instead of being stored, which
                // differs from the nullable string IDs in the annuality and periodicity rows.
                _ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.String _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Name is also required in this type, so after construction through the factory
                // ToString returns a non-null string.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns the required Name, so an instance built by the factory formats as its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// A row with a required Int32 ID and an optional Name. The factory sets only the ID, so Name
    /// stays null until it is assigned.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsCategories_Result")]
    public class FindProductsCategories_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsCategories_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsCategories_Result CreateFindProductsCategories_Result(global::System.Int32 id)
        {
            FindProductsCategories_Result findProductsCategories_Result = new FindProductsCategories_Result();
            // An Int32 cannot be null, so this factory cannot throw, and every int value,
            // including 0 and negatives, is stored.
            findProductsCategories_Result.ID = id;
            return findProductsCategories_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // This is the value-type pass-through, so the notifications always fire as a pair
                // around the assignment.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Name is nullable here, so a category row may exist with only its numeric ID.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Gives the row its Name as display text, whether or not Name has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// The same ID-and-Name shape as the category row, but the ID is Int64. Values above
    /// Int32.MaxValue (2,147,483,647), for example 3,000,000,000, fit here unchanged.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsCreators_Result")]
    public class FindProductsCreators_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsCreators_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsCreators_Result CreateFindProductsCreators_Result(global::System.Int64 id)
        {
            FindProductsCreators_Result findProductsCreators_Result = new FindProductsCreators_Result();
            // An Int64 needs no null check, so this assignment always succeeds.
            findProductsCreators_Result.ID = id;
            return findProductsCreators_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // Any long, including 0 and negative values, is stored exactly as passed.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // A nullable name: null is accepted, and the ID alone is enough to create the row.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns the optional Name, so a creator row without a name formats as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// A required Int32 ID and an optional Name. The factory takes only the ID.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsFamilies_Result")]
    public class FindProductsFamilies_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsFamilies_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsFamilies_Result CreateFindProductsFamilies_Result(global::System.Int32 id)
        {
            FindProductsFamilies_Result findProductsFamilies_Result = new FindProductsFamilies_Result();
            // The only factory assignment, and it is on a value type, so creating a family row
            // cannot fail.
            findProductsFamilies_Result.ID = id;
            return findProductsFamilies_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The value passes through unchanged. No range or sign is enforced on ID.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The permissive string check allows null.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name as the text form of the row.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// Like the annuality row, both members are nullable strings and there is no factory. A fresh
    /// instance has ID and Name both null.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsPeriodicity_Result")]
    public class FindProductsPeriodicity_Result : ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The string ID accepts null, so this row can exist with no identifier set.
                _ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.String _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Null passes unchanged, and a row left unnamed shows null through ToString.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name, which can be null because this type sets no default.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// A required Int32 ID and an optional Name, matching the category and family rows in shape.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsProviders_Result")]
    public class FindProductsProviders_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsProviders_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsProviders_Result CreateFindProductsProviders_Result(global::System.Int32 id)
        {
            FindProductsProviders_Result findProductsProviders_Result = new FindProductsProviders_Result();
            // Setting an Int32 through its setter cannot throw, so this method always returns a
            // populated row.
            findProductsProviders_Result.ID = id;
            return findProductsProviders_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The value is stored as given and the two notifications always pair up.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Name is optional here, so null is a normal stored state.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name as the row's display text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// A required Int32 ID and an optional Name, created through a factory that takes only the ID.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsSubCategories_Result")]
    public class FindProductsSubCategories_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsSubCategories_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsSubCategories_Result CreateFindProductsSubCategories_Result(global::System.Int32 id)
        {
            FindProductsSubCategories_Result findProductsSubCategories_Result = new FindProductsSubCategories_Result();
            // A value-type assignment with no possible null failure.
            findProductsSubCategories_Result.ID = id;
            return findProductsSubCategories_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // Every int is accepted, and duplicate IDs across rows are not detected here
                // because complex objects carry no key.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // A nullable Name that the factory leaves null.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name, or null when it has not been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// The same shape as the subcategory row: an Int32 ID set by the factory and an optional Name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindProductsSubFamilies_Result")]
    public class FindProductsSubFamilies_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindProductsSubFamilies_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindProductsSubFamilies_Result CreateFindProductsSubFamilies_Result(global::System.Int32 id)
        {
            FindProductsSubFamilies_Result findProductsSubFamilies_Result = new FindProductsSubFamilies_Result();
            // The ID is the only required member, so this method needs no other argument.
            findProductsSubFamilies_Result.ID = id;
            return findProductsSubFamilies_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The Int32 passes through unchanged, and no range is enforced.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Null is accepted for Name.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name as the row's text form.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    /// <summary>
    /// A required Int32 ID and an optional Name, with a factory that sets only the ID.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="FindWarehouses_Result")]
    public class FindWarehouses_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FindWarehouses_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FindWarehouses_Result CreateFindWarehouses_Result(global::System.Int32 id)
        {
            FindWarehouses_Result findWarehouses_Result = new FindWarehouses_Result();
            // An Int32 assignment, so the factory cannot fail and always returns a row with Name
            // null.
            findWarehouses_Result.ID = id;
            return findWarehouses_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The value-type pass-through leaves the ID exactly as passed.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The permissive check lets a warehouse row have no name.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion
    
        /// <summary>
        /// Returns Name so the row formats as its name wherever its text is taken from ToString.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
