/*
 * Defines three Entity Framework entity classes, derived from EntityObject: one server command row
 * with links to two users and to an exclusion schema, one hook extension row, and one hook view
 * row. Each class has a static Create method that builds a detached instance by assigning every
 * non-nullable property through its setter. Every scalar setter runs the same sequence: a partial
 * Changing hook, ReportPropertyChanging, a write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and a partial Changed hook, so the change tracker and any PropertyChanged
 * listeners see each write. Key setters first compare the new value with the stored one and do
 * nothing when they match, while every non-key setter reports each assignment. Navigation
 * properties hold no state of their own; they read and write EntityReference objects kept by the
 * entity's RelationshipManager, found by relationship and role name strings.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
        #region Entities
        #region SyncToolHooksExclusionsSchemasServerCommand
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksExclusionsSchemasServerCommand")]
        public partial class SyncToolHooksExclusionsSchemasServerCommand : EntityObject
        {
            #region Factory Method
            
            /// <summary>
            /// Create a new SyncToolHooksExclusionsSchemasServerCommand object.
            /// </summary>
            /// <param name="id">Initial value of the ID property.</param>
            /// <param name="schemaID">Initial value of the SchemaID property.</param>
            /// <param name="createdOn">Initial value of the CreatedOn property.</param>
            /// <param name="createdBy">Initial value of the CreatedBy property.</param>
            /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
            /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
            /// <param name="viewPriority">Initial value of the ViewPriority property.</param>
            /// <param name="content">Initial value of the Content property.</param>
            public static SyncToolHooksExclusionsSchemasServerCommand CreateSyncToolHooksExclusionsSchemasServerCommand(global::System.Int32 id, global::System.Int32 schemaID, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.Int32 viewPriority, global::System.String content)
            {
                // Builds the object with the parameterless constructor, so it starts detached and
                // with no related entities. Each argument then goes through its public setter
                // rather than the backing field, which runs validation, the partial hooks and the
                // change notifications for every value. Assignments follow the parameter order. A
                // null content argument makes the Content setter throw, so the call fails and no
                // object is returned, even though the earlier properties were already assigned on
                // the discarded instance.
                SyncToolHooksExclusionsSchemasServerCommand syncToolHooksExclusionsSchemasServerCommand = new SyncToolHooksExclusionsSchemasServerCommand();
                // ID goes first, through the guarded key setter. A new object already holds 0, so
                // passing id 0 makes the setter do nothing and raises no ID notification or hook,
                // while any other id raises both.
                syncToolHooksExclusionsSchemasServerCommand.ID = id;
                syncToolHooksExclusionsSchemasServerCommand.SchemaID = schemaID;
                syncToolHooksExclusionsSchemasServerCommand.CreatedOn = createdOn;
                // createdBy is a Guid for this entity, while SyncToolHooksExtension and
                // SyncToolHooksView store CreatedBy and UpdatedBy as Int32, so audit values cannot
                // be copied between these classes without a conversion.
                syncToolHooksExclusionsSchemasServerCommand.CreatedBy = createdBy;
                syncToolHooksExclusionsSchemasServerCommand.UpdatedOn = updatedOn;
                syncToolHooksExclusionsSchemasServerCommand.UpdatedBy = updatedBy;
                syncToolHooksExclusionsSchemasServerCommand.ViewPriority = viewPriority;
                // Content is the only string assigned here and it is non-nullable, so this last
                // step is where a null argument throws.
                syncToolHooksExclusionsSchemasServerCommand.Content = content;
                // The returned object is not attached to any ObjectContext; it has to be added to
                // one before it can be saved.
                return syncToolHooksExclusionsSchemasServerCommand;
            }
            #endregion
            #region Primitive Properties
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ID
            {
                // Returns the backing field directly; reading it never touches the database or the
                // change tracker.
                get
                {
                    return _ID;
                }
                set
                {
                    // Only a different value goes on. Once the entity is tracked and not in the
                    // Added state, reporting a change to a key member makes the tracker throw, so
                    // this check lets callers assign the current key again, for example 42 over
                    // 42, without an error or a notification.
                    if (_ID != value)
                    {
                        // The Changing hook runs before anything is reported, while _ID still
                        // holds the old value, so an implementation in another part of this
                        // partial class can compare old and new; the Changed hook runs only after
                        // the write.
                        IDChanging(value);
                        // ReportPropertyChanging comes before the write so the tracker can capture
                        // the original value, and ReportPropertyChanged comes after it; the
                        // tracker expects this pair, in this order, around every write.
                        ReportPropertyChanging("ID");
                        // For an Int32, SetValidValue returns the value unchanged, so any Int32 is
                        // accepted, including 0 and negatives.
                        _ID = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("ID");
                        IDChanged();
                    }
                }
            }
            /// <summary>
            /// Backing store for the entity key; it is 0 on a newly constructed object.
            /// </summary>
            private global::System.Int32 _ID;
            /// <summary>
            /// Partial method declarations: if no other part of the class implements them, the
            /// language drops the calls. An implementation returns nothing and cannot change the
            /// value being written, though it can throw and stop the setter before anything is
            /// reported.
            /// </summary>
            partial void IDChanging(global::System.Int32 value);
            partial void IDChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 SchemaID
            {
                get
                {
                    return _SchemaID;
                }
                set
                {
                    // Unlike ID, SchemaID has no equality check. Assigning the value it already
                    // holds still runs both hooks and both reports, so the property is reported as
                    // changed even when nothing differs.
                    SchemaIDChanging(value);
                    ReportPropertyChanging("SchemaID");
                    _SchemaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SchemaID");
                    SchemaIDChanged();
                }
            }
            /// <summary>
            /// SchemaID is kept apart from the SyncToolHooksExclusionsSchema navigation property
            /// below; no code in this class copies a value between the two.
            /// </summary>
            private global::System.Int32 _SchemaID;
            partial void SchemaIDChanging(global::System.Int32 value);
            partial void SchemaIDChanged();
            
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
                    CreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    // SetValidValue returns a DateTime unchanged, Kind included, so whatever Kind
                    // the caller supplies is what the object stores.
                    _CreatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    CreatedOnChanged();
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void CreatedOnChanging(global::System.DateTime value);
            partial void CreatedOnChanged();
            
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
                    CreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    // Any Guid is accepted; SetValidValue performs no check on this type, and the
                    // value is reported as changed on every assignment.
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    CreatedByChanged();
                }
            }
            private global::System.Guid _CreatedBy;
            partial void CreatedByChanging(global::System.Guid value);
            partial void CreatedByChanged();
            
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
                    UpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    // UpdatedOn is set independently of CreatedOn; nothing here requires it to be
                    // later than CreatedOn.
                    _UpdatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    UpdatedOnChanged();
                }
            }
            private global::System.DateTime _UpdatedOn;
            partial void UpdatedOnChanging(global::System.DateTime value);
            partial void UpdatedOnChanged();
            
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
                    UpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    // Like CreatedBy, UpdatedBy is a Guid with no check and no equality guard.
                    _UpdatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    UpdatedByChanged();
                }
            }
            private global::System.Guid _UpdatedBy;
            partial void UpdatedByChanging(global::System.Guid value);
            partial void UpdatedByChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ViewPriority
            {
                get
                {
                    return _ViewPriority;
                }
                set
                {
                    ViewPriorityChanging(value);
                    ReportPropertyChanging("ViewPriority");
                    // ViewPriority accepts any Int32, zero or negative included; the setter
                    // enforces no range.
                    _ViewPriority = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ViewPriority");
                    ViewPriorityChanged();
                }
            }
            private global::System.Int32 _ViewPriority;
            partial void ViewPriorityChanging(global::System.Int32 value);
            partial void ViewPriorityChanged();
            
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
                    ContentChanging(value);
                    ReportPropertyChanging("Content");
                    // The false argument marks the property non-nullable. SetValidValue throws a
                    // ConstraintException for null, while an empty string passes. The exception
                    // leaves the setter after ReportPropertyChanging has run and before the field
                    // is written, so _Content keeps its old value and ContentChanged is not
                    // called.
                    _Content = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Content");
                    ContentChanged();
                }
            }
            /// <summary>
            /// Null on a newly constructed object until Content is assigned, so reading it before
            /// then returns null despite the non-nullable mapping.
            /// </summary>
            private global::System.String _Content;
            partial void ContentChanging(global::System.String value);
            partial void ContentChanged();
    
            #endregion

            #region Navigation Properties
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "aspnet_Users")]
            public aspnet_Users aspnet_Users
            {
                get
                {
                    // Reads the related user from the EntityReference that the RelationshipManager
                    // keeps for relationship FK_SyncToolHooksExclusionsSchemasServerCommands_Users
                    // and role aspnet_Users. Value is null when the reference holds no user.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "aspnet_Users").Value;
                }
                // Assigning replaces the user on this end of the relationship, and assigning null
                // removes it. The same EntityReference object is returned by
                // aspnet_UsersReference, so a change made through either property is visible
                // through both.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "aspnet_Users").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<aspnet_Users> aspnet_UsersReference
            {
                get
                {
                    // Returns the EntityReference itself rather than the user, which gives access
                    // to members such as Load, IsLoaded and EntityKey.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "aspnet_Users");
                }
                set
                {
                    // A null value is ignored without error. A non-null value goes to
                    // InitializeRelatedReference, which installs that reference object in the
                    // RelationshipManager; DataMember on this property is what lets a data
                    // contract serializer hand the reference back this way.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "aspnet_Users", value);
                    }
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [SoapIgnoreAttribute()]
            [XmlIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "aspnet_Users")]
            public aspnet_Users aspnet_Users1
            {
                // A second association to aspnet_Users, told apart from the first only by the
                // relationship name ending in 1. Both use the same role name, so a mistyped
                // relationship string would read or change the other user link.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "aspnet_Users").Value;
                }
                // Changes only the Users1 association; the aspnet_Users property above is
                // unaffected.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "aspnet_Users").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<aspnet_Users> aspnet_Users1Reference
            {
                get
                {
                    // Same role name as aspnet_UsersReference; only the relationship name selects
                    // this second reference.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "aspnet_Users");
                }
                set
                {
                    // As with the first user reference, null is ignored and a non-null reference
                    // is installed through InitializeRelatedReference.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "aspnet_Users", value);
                    }
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchem" +
                    "as", "SyncToolHooksExclusionsSchema")]
            public SyncToolHooksExclusionsSchema SyncToolHooksExclusionsSchema
            {
                get
                {
                    // The relationship name is built from two literals joined at compile time and
                    // must match the model's name exactly. It appears four times among the
                    // SyncToolHooksExclusionsSchema members, so a rename has to change every copy.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchem" +
                            "as", "SyncToolHooksExclusionsSchema").Value;
                }
                // Setting assigns the related schema through the same EntityReference that
                // SyncToolHooksExclusionsSchemaReference returns.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchem" +
                            "as", "SyncToolHooksExclusionsSchema").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<SyncToolHooksExclusionsSchema> SyncToolHooksExclusionsSchemaReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchem" +
                            "as", "SyncToolHooksExclusionsSchema");
                }
                set
                {
                    // Null is ignored here too; only a non-null reference replaces the one held by
                    // the RelationshipManager.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchem" +
                                "as", "SyncToolHooksExclusionsSchema", value);
                    }
                }
            }

            #endregion

        }

        #endregion

        #region SyncToolHooksExtension
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksExtension")]
        public partial class SyncToolHooksExtension : EntityObject
        {
            #region Factory Method
            
            /// <summary>
            /// Create a new SyncToolHooksExtension object.
            /// </summary>
            /// <param name="id">Initial value of the ID property.</param>
            /// <param name="createdOn">Initial value of the CreatedOn property.</param>
            /// <param name="createdBy">Initial value of the CreatedBy property.</param>
            /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
            /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
            /// <param name="name">Initial value of the Name property.</param>
            /// <param name="shortDescription">Initial value of the ShortDescription property.</param>
            /// <param name="insertHandlerName">Initial value of the InsertHandlerName property.</param>
            /// <param name="updateHandlerName">Initial value of the UpdateHandlerName property.</param>
            /// <param name="deleteHandlerName">Initial value of the DeleteHandlerName property.</param>
            /// <param name="enabled">Initial value of the Enabled property.</param>
            /// <param name="bindings">Initial value of the Bindings property.</param>
            public static SyncToolHooksExtension CreateSyncToolHooksExtension(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String name, global::System.String shortDescription, global::System.String insertHandlerName, global::System.String updateHandlerName, global::System.String deleteHandlerName, global::System.Boolean enabled, global::System.String bindings)
            {
                // Creates a detached extension and assigns its twelve non-nullable properties
                // through their setters. The five nullable strings, HandlerParameterData1 to
                // HandlerParameterData4 and ConfigurationGui, stay null until set. Name,
                // ShortDescription, the three handler names and Bindings each throw on null, so
                // the first null among them, in this order, stops the call.
                SyncToolHooksExtension syncToolHooksExtension = new SyncToolHooksExtension();
                syncToolHooksExtension.ID = id;
                syncToolHooksExtension.CreatedOn = createdOn;
                // CreatedBy and UpdatedBy are Int32 here, unlike the Guid audit fields of
                // SyncToolHooksExclusionsSchemasServerCommand.
                syncToolHooksExtension.CreatedBy = createdBy;
                syncToolHooksExtension.UpdatedOn = updatedOn;
                syncToolHooksExtension.UpdatedBy = updatedBy;
                syncToolHooksExtension.Name = name;
                syncToolHooksExtension.ShortDescription = shortDescription;
                syncToolHooksExtension.InsertHandlerName = insertHandlerName;
                syncToolHooksExtension.UpdateHandlerName = updateHandlerName;
                syncToolHooksExtension.DeleteHandlerName = deleteHandlerName;
                // Enabled already defaults to false, but it is assigned anyway; as a non-key
                // setter it reports a change even when false is passed.
                syncToolHooksExtension.Enabled = enabled;
                syncToolHooksExtension.Bindings = bindings;
                return syncToolHooksExtension;
            }
            #endregion
            #region Primitive Properties
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ID
            {
                get
                {
                    return _ID;
                }
                set
                {
                    // Same key guard as the other ID setters: an unchanged value skips the hooks
                    // and reports, which keeps a tracked entity from rejecting a reassignment of
                    // its own key.
                    if (_ID != value)
                    {
                        IDChanging(value);
                        ReportPropertyChanging("ID");
                        // Any Int32 passes SetValidValue, so the factory accepts any id, including
                        // 0 and negatives.
                        _ID = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("ID");
                        IDChanged();
                    }
                }
            }
            private global::System.Int32 _ID;
            partial void IDChanging(global::System.Int32 value);
            partial void IDChanged();
            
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
                    CreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    _CreatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    CreatedOnChanged();
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void CreatedOnChanging(global::System.DateTime value);
            partial void CreatedOnChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 CreatedBy
            {
                get
                {
                    return _CreatedBy;
                }
                set
                {
                    CreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    CreatedByChanged();
                }
            }
            private global::System.Int32 _CreatedBy;
            partial void CreatedByChanging(global::System.Int32 value);
            partial void CreatedByChanged();
            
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
                    UpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    UpdatedOnChanged();
                }
            }
            private global::System.DateTime _UpdatedOn;
            partial void UpdatedOnChanging(global::System.DateTime value);
            partial void UpdatedOnChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 UpdatedBy
            {
                get
                {
                    return _UpdatedBy;
                }
                set
                {
                    UpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    UpdatedByChanged();
                }
            }
            private global::System.Int32 _UpdatedBy;
            partial void UpdatedByChanging(global::System.Int32 value);
            partial void UpdatedByChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    NameChanging(value);
                    ReportPropertyChanging("Name");
                    // Non-nullable string: null throws a ConstraintException and leaves _Name as
                    // it was, while an empty string is accepted. This setter does not check
                    // whether Name is unique.
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                    NameChanged();
                }
            }
            private global::System.String _Name;
            partial void NameChanging(global::System.String value);
            partial void NameChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String ShortDescription
            {
                get
                {
                    return _ShortDescription;
                }
                set
                {
                    ShortDescriptionChanging(value);
                    ReportPropertyChanging("ShortDescription");
                    _ShortDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ShortDescription");
                    ShortDescriptionChanged();
                }
            }
            private global::System.String _ShortDescription;
            partial void ShortDescriptionChanging(global::System.String value);
            partial void ShortDescriptionChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String InsertHandlerName
            {
                get
                {
                    return _InsertHandlerName;
                }
                set
                {
                    InsertHandlerNameChanging(value);
                    ReportPropertyChanging("InsertHandlerName");
                    // Stores a handler name as plain text; nothing in this class resolves it or
                    // checks it against any type or method.
                    _InsertHandlerName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("InsertHandlerName");
                    InsertHandlerNameChanged();
                }
            }
            private global::System.String _InsertHandlerName;
            partial void InsertHandlerNameChanging(global::System.String value);
            partial void InsertHandlerNameChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String UpdateHandlerName
            {
                get
                {
                    return _UpdateHandlerName;
                }
                set
                {
                    UpdateHandlerNameChanging(value);
                    ReportPropertyChanging("UpdateHandlerName");
                    // Same non-null rule as InsertHandlerName; the three handler names are
                    // validated independently of one another.
                    _UpdateHandlerName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UpdateHandlerName");
                    UpdateHandlerNameChanged();
                }
            }
            private global::System.String _UpdateHandlerName;
            partial void UpdateHandlerNameChanging(global::System.String value);
            partial void UpdateHandlerNameChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String DeleteHandlerName
            {
                get
                {
                    return _DeleteHandlerName;
                }
                set
                {
                    DeleteHandlerNameChanging(value);
                    ReportPropertyChanging("DeleteHandlerName");
                    _DeleteHandlerName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DeleteHandlerName");
                    DeleteHandlerNameChanged();
                }
            }
            private global::System.String _DeleteHandlerName;
            partial void DeleteHandlerNameChanging(global::System.String value);
            partial void DeleteHandlerNameChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String HandlerParameterData1
            {
                get
                {
                    return _HandlerParameterData1;
                }
                set
                {
                    HandlerParameterData1Changing(value);
                    ReportPropertyChanging("HandlerParameterData1");
                    // The true argument allows null, so clearing HandlerParameterData1 with null
                    // succeeds, unlike the handler name properties.
                    _HandlerParameterData1 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("HandlerParameterData1");
                    HandlerParameterData1Changed();
                }
            }
            private global::System.String _HandlerParameterData1;
            partial void HandlerParameterData1Changing(global::System.String value);
            partial void HandlerParameterData1Changed();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String HandlerParameterData2
            {
                get
                {
                    return _HandlerParameterData2;
                }
                set
                {
                    HandlerParameterData2Changing(value);
                    ReportPropertyChanging("HandlerParameterData2");
                    _HandlerParameterData2 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("HandlerParameterData2");
                    HandlerParameterData2Changed();
                }
            }
            private global::System.String _HandlerParameterData2;
            partial void HandlerParameterData2Changing(global::System.String value);
            partial void HandlerParameterData2Changed();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String HandlerParameterData3
            {
                get
                {
                    return _HandlerParameterData3;
                }
                set
                {
                    HandlerParameterData3Changing(value);
                    ReportPropertyChanging("HandlerParameterData3");
                    // Same nullable handling as the other parameter slots; the four slots are
                    // independent, and none is required when another one is set.
                    _HandlerParameterData3 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("HandlerParameterData3");
                    HandlerParameterData3Changed();
                }
            }
            private global::System.String _HandlerParameterData3;
            partial void HandlerParameterData3Changing(global::System.String value);
            partial void HandlerParameterData3Changed();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String HandlerParameterData4
            {
                get
                {
                    return _HandlerParameterData4;
                }
                set
                {
                    HandlerParameterData4Changing(value);
                    ReportPropertyChanging("HandlerParameterData4");
                    _HandlerParameterData4 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("HandlerParameterData4");
                    HandlerParameterData4Changed();
                }
            }
            private global::System.String _HandlerParameterData4;
            partial void HandlerParameterData4Changing(global::System.String value);
            partial void HandlerParameterData4Changed();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Boolean Enabled
            {
                get
                {
                    return _Enabled;
                }
                set
                {
                    EnabledChanging(value);
                    ReportPropertyChanging("Enabled");
                    // A constructed instance starts with false, and only an assignment changes it;
                    // any bool passes SetValidValue.
                    _Enabled = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Enabled");
                    EnabledChanged();
                }
            }
            private global::System.Boolean _Enabled;
            partial void EnabledChanging(global::System.Boolean value);
            partial void EnabledChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ConfigurationGui
            {
                get
                {
                    return _ConfigurationGui;
                }
                set
                {
                    ConfigurationGuiChanging(value);
                    ReportPropertyChanging("ConfigurationGui");
                    // Nullable like the parameter slots, so null is a valid stored state for
                    // ConfigurationGui.
                    _ConfigurationGui = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("ConfigurationGui");
                    ConfigurationGuiChanged();
                }
            }
            private global::System.String _ConfigurationGui;
            partial void ConfigurationGuiChanging(global::System.String value);
            partial void ConfigurationGuiChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Bindings
            {
                get
                {
                    return _Bindings;
                }
                set
                {
                    BindingsChanging(value);
                    ReportPropertyChanging("Bindings");
                    // Bindings is non-nullable, so the factory's last argument must not be null;
                    // this setter does not check the content's format.
                    _Bindings = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Bindings");
                    BindingsChanged();
                }
            }
            /// <summary>
            /// The class has no navigation properties, so an extension holds no object-level link
            /// to users or schemas.
            /// </summary>
            private global::System.String _Bindings;
            partial void BindingsChanging(global::System.String value);
            partial void BindingsChanged();

            #endregion

        }

        #endregion

        #region SyncToolHooksView
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksView")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class SyncToolHooksView : EntityObject
        {
            #region Factory Method
            
            /// <summary>
            /// Create a new SyncToolHooksView object.
            /// </summary>
            /// <param name="id">Initial value of the ID property.</param>
            /// <param name="createdOn">Initial value of the CreatedOn property.</param>
            /// <param name="createdBy">Initial value of the CreatedBy property.</param>
            /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
            /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
            /// <param name="tableSchema">Initial value of the TableSchema property.</param>
            /// <param name="tableName">Initial value of the TableName property.</param>
            /// <param name="type">Initial value of the Type property.</param>
            /// <param name="result">Initial value of the Result property.</param>
            /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
            public static SyncToolHooksView CreateSyncToolHooksView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String tableSchema, global::System.String tableName, global::System.Int32 type, global::System.Boolean result, global::System.String typeDescription)
            {
                // Creates a detached view row and assigns all ten key members; ErrorID, the only
                // non-key property, stays null. Every setter here is guarded, so passing null for
                // a string such as tableName matches the null field of a new object; that setter
                // then skips SetValidValue and raises nothing, unlike the string setters of
                // SyncToolHooksExtension.
                SyncToolHooksView syncToolHooksView = new SyncToolHooksView();
                syncToolHooksView.ID = id;
                syncToolHooksView.CreatedOn = createdOn;
                syncToolHooksView.CreatedBy = createdBy;
                syncToolHooksView.UpdatedOn = updatedOn;
                syncToolHooksView.UpdatedBy = updatedBy;
                syncToolHooksView.TableSchema = tableSchema;
                syncToolHooksView.TableName = tableName;
                syncToolHooksView.Type = type;
                syncToolHooksView.Result = result;
                syncToolHooksView.TypeDescription = typeDescription;
                return syncToolHooksView;
            }
            #endregion
            #region Primitive Properties
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ID
            {
                get
                {
                    return _ID;
                }
                set
                {
                    // Every property of this class except ErrorID is an entity key member, so the
                    // key has ten parts, and two rows are the same entity only when all ten match.
                    if (_ID != value)
                    {
                        IDChanging(value);
                        ReportPropertyChanging("ID");
                        // Reached only for a different value; from here on the steps match the
                        // unguarded setters.
                        _ID = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("ID");
                        IDChanged();
                    }
                }
            }
            private global::System.Int32 _ID;
            partial void IDChanging(global::System.Int32 value);
            partial void IDChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime CreatedOn
            {
                get
                {
                    return _CreatedOn;
                }
                set
                {
                    // DateTime inequality compares ticks only and ignores Kind. Replacing a Utc
                    // value with a Local value that has the same ticks counts as equal, so nothing
                    // is reported and the stored Kind stays as it was.
                    if (_CreatedOn != value)
                    {
                        CreatedOnChanging(value);
                        ReportPropertyChanging("CreatedOn");
                        _CreatedOn = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("CreatedOn");
                        CreatedOnChanged();
                    }
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void CreatedOnChanging(global::System.DateTime value);
            partial void CreatedOnChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 CreatedBy
            {
                get
                {
                    return _CreatedBy;
                }
                set
                {
                    // On a new object the field is 0, so assigning 0 is skipped by the guard and
                    // raises no notification.
                    if (_CreatedBy != value)
                    {
                        CreatedByChanging(value);
                        ReportPropertyChanging("CreatedBy");
                        _CreatedBy = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("CreatedBy");
                        CreatedByChanged();
                    }
                }
            }
            private global::System.Int32 _CreatedBy;
            partial void CreatedByChanging(global::System.Int32 value);
            partial void CreatedByChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime UpdatedOn
            {
                get
                {
                    return _UpdatedOn;
                }
                set
                {
                    if (_UpdatedOn != value)
                    {
                        UpdatedOnChanging(value);
                        ReportPropertyChanging("UpdatedOn");
                        _UpdatedOn = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("UpdatedOn");
                        UpdatedOnChanged();
                    }
                }
            }
            private global::System.DateTime _UpdatedOn;
            partial void UpdatedOnChanging(global::System.DateTime value);
            partial void UpdatedOnChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 UpdatedBy
            {
                get
                {
                    return _UpdatedBy;
                }
                set
                {
                    if (_UpdatedBy != value)
                    {
                        UpdatedByChanging(value);
                        ReportPropertyChanging("UpdatedBy");
                        _UpdatedBy = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("UpdatedBy");
                        UpdatedByChanged();
                    }
                }
            }
            private global::System.Int32 _UpdatedBy;
            partial void UpdatedByChanging(global::System.Int32 value);
            partial void UpdatedByChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String TableSchema
            {
                get
                {
                    return _TableSchema;
                }
                set
                {
                    // String inequality is ordinal and case-sensitive, so changing "dbo" to "DBO"
                    // is reported as a change to a key member.
                    if (_TableSchema != value)
                    {
                        TableSchemaChanging(value);
                        ReportPropertyChanging("TableSchema");
                        // The false argument rejects null, but this line runs only when the value
                        // differs from the stored one. Null assigned while the field is already
                        // null never reaches it and is accepted without error.
                        _TableSchema = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("TableSchema");
                        TableSchemaChanged();
                    }
                }
            }
            private global::System.String _TableSchema;
            partial void TableSchemaChanging(global::System.String value);
            partial void TableSchemaChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String TableName
            {
                get
                {
                    return _TableName;
                }
                set
                {
                    if (_TableName != value)
                    {
                        TableNameChanging(value);
                        ReportPropertyChanging("TableName");
                        // Same guarded, non-nullable rule as TableSchema: null throws only when
                        // the field currently holds a non-null value.
                        _TableName = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("TableName");
                        TableNameChanged();
                    }
                }
            }
            private global::System.String _TableName;
            partial void TableNameChanging(global::System.String value);
            partial void TableNameChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 Type
            {
                get
                {
                    return _Type;
                }
                set
                {
                    // Type is an Int32 key member with no range check; TypeDescription is stored
                    // separately, and no code here keeps the two consistent.
                    if (_Type != value)
                    {
                        TypeChanging(value);
                        ReportPropertyChanging("Type");
                        _Type = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Type");
                        TypeChanged();
                    }
                }
            }
            private global::System.Int32 _Type;
            partial void TypeChanging(global::System.Int32 value);
            partial void TypeChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Boolean Result
            {
                get
                {
                    return _Result;
                }
                set
                {
                    // Boolean key member: on a new object, assigning false is skipped by the
                    // guard, while true goes through both reports.
                    if (_Result != value)
                    {
                        ResultChanging(value);
                        ReportPropertyChanging("Result");
                        _Result = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Result");
                        ResultChanged();
                    }
                }
            }
            private global::System.Boolean _Result;
            partial void ResultChanging(global::System.Boolean value);
            partial void ResultChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> ErrorID
            {
                get
                {
                    return _ErrorID;
                }
                set
                {
                    // ErrorID is not a key member and has no guard, so every assignment, even null
                    // over null, runs both hooks and both reports.
                    ErrorIDChanging(value);
                    ReportPropertyChanging("ErrorID");
                    // The Nullable Int32 overload of SetValidValue passes the value through, so
                    // null and any integer are accepted.
                    _ErrorID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ErrorID");
                    ErrorIDChanged();
                }
            }
            private Nullable<global::System.Int32> _ErrorID;
            /// <summary>
            /// The hooks take a Nullable Int32, so an implementation receives null when ErrorID is
            /// cleared.
            /// </summary>
            partial void ErrorIDChanging(Nullable<global::System.Int32> value);
            partial void ErrorIDChanged();
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String TypeDescription
            {
                get
                {
                    return _TypeDescription;
                }
                set
                {
                    // The last key member; like the other string keys, null is rejected only when
                    // the field currently holds a non-null value.
                    if (_TypeDescription != value)
                    {
                        TypeDescriptionChanging(value);
                        ReportPropertyChanging("TypeDescription");
                        _TypeDescription = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("TypeDescription");
                        TypeDescriptionChanged();
                    }
                }
            }
            /// <summary>
            /// Null on a new object until assigned, so a row built with the constructor and never
            /// given a TypeDescription still has a null key member.
            /// </summary>
            private global::System.String _TypeDescription;
            partial void TypeDescriptionChanging(global::System.String value);
            partial void TypeDescriptionChanged();

            #endregion

        }

        #endregion
        #endregion
}
