/*
 * Describes a result row as an Entity Framework complex type: an integer ID, creation and update
 * stamps, a required Content string and the required CreatedByUsername and UpdatedByUsername. All
 * eight properties are non-nullable, and the factory takes every one of them and sets them through
 * the setters in declaration order. The first five are value types and are stored as given. The
 * last three reject null, so a factory call with any null string throws after the earlier
 * properties have been set on an instance that is then discarded.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetNextSyncToolPendingCommandsByUserId_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetNextSyncToolPendingCommandsByUserId_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetNextSyncToolPendingCommandsByUserId_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
        /// <param name="updatedByUsername">Initial value of the UpdatedByUsername property.</param>
        public static GetNextSyncToolPendingCommandsByUserId_Result CreateGetNextSyncToolPendingCommandsByUserId_Result(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content, global::System.String createdByUsername, global::System.String updatedByUsername)
        {
            // Every property in this type is a factory parameter, so unlike types with optional
            // members, a factory-built instance has no field left at its default.
            GetNextSyncToolPendingCommandsByUserId_Result getNextSyncToolPendingCommandsByUserId_Result = new GetNextSyncToolPendingCommandsByUserId_Result();
            getNextSyncToolPendingCommandsByUserId_Result.ID = id;
            getNextSyncToolPendingCommandsByUserId_Result.CreatedOn = createdOn;
            getNextSyncToolPendingCommandsByUserId_Result.CreatedBy = createdBy;
            getNextSyncToolPendingCommandsByUserId_Result.UpdatedOn = updatedOn;
            getNextSyncToolPendingCommandsByUserId_Result.UpdatedBy = updatedBy;
            // First assignment that can throw: a null content raises a ConstraintException, and
            // CreatedByUsername and UpdatedByUsername are never reached.
            getNextSyncToolPendingCommandsByUserId_Result.Content = content;
            getNextSyncToolPendingCommandsByUserId_Result.CreatedByUsername = createdByUsername;
            getNextSyncToolPendingCommandsByUserId_Result.UpdatedByUsername = updatedByUsername;
            return getNextSyncToolPendingCommandsByUserId_Result;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // An Int32 goes through SetValidValue unchanged, so zero and negative IDs are
                // accepted.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Zero until set, so an instance made with new instead of the factory carries an ID that
        /// cannot be told apart from a real zero.
        /// </summary>
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // Stored without comparison to UpdatedOn; nothing here enforces that the update
                // time follows the creation time.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // CreatedBy as a Guid and CreatedByUsername as a string are set separately, and
                // nothing in this class checks that they agree.
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Guid _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                // UpdatedBy stores any Guid unchanged; the value-type overload has no rule to
                // enforce.
                _UpdatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.Guid _UpdatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                // Reported before storing so tracking can record the previous Content; if the null
                // check below throws, the field keeps that previous value.
                ReportPropertyChanging("Content");
                // isNullable false: null throws a ConstraintException, and an empty string is
                // stored as is.
                _Content = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByUsername
        {
            get
            {
                return _CreatedByUsername;
            }
            set
            {
                ReportPropertyChanging("CreatedByUsername");
                // Same rule as Content; the name is required even though CreatedBy already holds a
                // Guid for the creator.
                _CreatedByUsername = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedByUsername");
            }
        }
        /// <summary>
        /// Null on a directly constructed instance despite the non-null rule, since the rule is
        /// only applied in the setter.
        /// </summary>
        private global::System.String _CreatedByUsername;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UpdatedByUsername
        {
            get
            {
                return _UpdatedByUsername;
            }
            set
            {
                ReportPropertyChanging("UpdatedByUsername");
                // Last value the factory sets; reaching this line means the other seven properties
                // already hold the factory arguments.
                _UpdatedByUsername = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UpdatedByUsername");
            }
        }
        /// <summary>
        /// Backing field read unchecked by the getter, like the other fields of this type.
        /// </summary>
        private global::System.String _UpdatedByUsername;

        #endregion

    }

    #endregion

}
