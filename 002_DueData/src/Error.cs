/*
 * Defines an Entity Framework entity, mapped to the model type Due.Data.Error, that records error
 * details alongside audit fields for who created and last updated the row and when. Every scalar
 * setter follows the same order: a partial Changing hook, a change-tracker Changing report,
 * validation through StructuralObject.SetValidValue, a Changed report and then a partial Changed
 * hook. CreateError fills only the non-nullable properties, leaving the error-detail properties
 * null until set. The two collection properties keep no fields of their own and read through the
 * entity's RelationshipManager. The class is marked as a data contract with IsReference=true, so
 * object graphs that point back to the same Error can serialize without looping.
 */
namespace Due.Data
{

	#region Entities

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="Error")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class Error : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Public Static Factory Methods
		
		/// <summary>
		/// Create a new Error object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		/// <param name="contextName">Initial value of the ContextName property.</param>
		/// <param name="contextDescription">Initial value of the ContextDescription property.</param>
		public static Error CreateError(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String contextName, global::System.String contextDescription)
		{
			// The factory assigns through the public setters rather than the backing fields, so
			// every assignment fires change notifications and any partial hooks. ErrorNumber,
			// ErrorSeverity, ErrorState, ErrorProcedure, ErrorLine and ErrorMessage are not
			// parameters and stay null on the returned object.
			Error error = new Error();
			error.ID = id;
			error.CreatedOn = createdOn;
			error.CreatedBy = createdBy;
			error.UpdatedOn = updatedOn;
			error.UpdatedBy = updatedBy;
			// ContextName and ContextDescription are validated as non-nullable strings, so passing
			// null for either throws from SetValidValue here and no Error is returned.
			error.ContextName = contextName;
			error.ContextDescription = contextDescription;
			return error;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Only the key setter has this equality guard, so reassigning the current ID
				// causes no notification at all. The change tracker rejects key changes on an
				// entity attached to a context, so the guard lets the same value be written back
				// harmlessly.
				if (_ID != value)
				{
					// The Changing hook runs while _ID still holds the old value and receives the
					// new one as its argument. OnIDChanged runs after the field is updated.
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					// For a value type like Int32 the validation has nothing to reject, so the
					// value is stored as given.
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		/// <summary>
		/// Both partial methods have no body here, so unless another part of this partial class
		/// implements them, the compiler drops the calls entirely.
		/// </summary>
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				// Unlike ID, this setter has no equality check. Assigning the same timestamp again
				// still raises both reports, and the change tracker can record CreatedOn as
				// modified.
				OnCreatedOnChanging(value);
				ReportPropertyChanging("CreatedOn");
				_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOn");
				OnCreatedOnChanged();
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				// The same sequence as CreatedOn applies. The Changing report always comes before
				// the field write and the Changed report after it, and that order is what the
				// change tracker relies on to capture the original value.
				OnCreatedByChanging(value);
				ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedBy");
				OnCreatedByChanged();
			}
		}
		private global::System.Int32 _CreatedBy;
		partial void OnCreatedByChanging(global::System.Int32 value);
		partial void OnCreatedByChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime UpdatedOn
		{
			get
			{
				return _UpdatedOn;
			}
			set
			{
				// UpdatedOn is stored as given, and nothing in this class sets it automatically
				// when other properties change. Callers must set it themselves.
				OnUpdatedOnChanging(value);
				ReportPropertyChanging("UpdatedOn");
				_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UpdatedOn");
				OnUpdatedOnChanged();
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				// UpdatedBy, like CreatedBy, is a non-nullable Int32, so an unset value stays at
				// the default 0 rather than null.
				OnUpdatedByChanging(value);
				ReportPropertyChanging("UpdatedBy");
				_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UpdatedBy");
				OnUpdatedByChanged();
			}
		}
		private global::System.Int32 _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Int32 value);
		partial void OnUpdatedByChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ContextName
		{
			get
			{
				return _ContextName;
			}
			set
			{
				OnContextNameChanging(value);
				ReportPropertyChanging("ContextName");
				// The false argument declares the string non-nullable. For example, setting
				// ContextName = null throws a constraint exception at this line, after
				// OnContextNameChanging and ReportPropertyChanging have already run, and
				// _ContextName keeps its old value.
				_ContextName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ContextName");
				OnContextNameChanged();
			}
		}
		private global::System.String _ContextName;
		partial void OnContextNameChanging(global::System.String value);
		partial void OnContextNameChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ContextDescription
		{
			get
			{
				return _ContextDescription;
			}
			set
			{
				OnContextDescriptionChanging(value);
				ReportPropertyChanging("ContextDescription");
				// The same non-null rule as ContextName applies, so a null description fails here
				// with the field unchanged.
				_ContextDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ContextDescription");
				OnContextDescriptionChanged();
			}
		}
		private global::System.String _ContextDescription;
		partial void OnContextDescriptionChanging(global::System.String value);
		partial void OnContextDescriptionChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ErrorNumber
		{
			get
			{
				return _ErrorNumber;
			}
			set
			{
				OnErrorNumberChanging(value);
				ReportPropertyChanging("ErrorNumber");
				// The value is a Nullable<Int32>, so null is a valid value that clears the stored
				// number.
				_ErrorNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ErrorNumber");
				OnErrorNumberChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ErrorNumber;
		partial void OnErrorNumberChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnErrorNumberChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ErrorSeverity
		{
			get
			{
				return _ErrorSeverity;
			}
			set
			{
				OnErrorSeverityChanging(value);
				ReportPropertyChanging("ErrorSeverity");
				// ErrorSeverity accepts null the same way as ErrorNumber. No range is enforced, so
				// any Int32 is stored as given.
				_ErrorSeverity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ErrorSeverity");
				OnErrorSeverityChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ErrorSeverity;
		partial void OnErrorSeverityChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnErrorSeverityChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ErrorState
		{
			get
			{
				return _ErrorState;
			}
			set
			{
				OnErrorStateChanging(value);
				ReportPropertyChanging("ErrorState");
				// ErrorState also accepts null and any Int32 without a range check.
				_ErrorState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ErrorState");
				OnErrorStateChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ErrorState;
		partial void OnErrorStateChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnErrorStateChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ErrorProcedure
		{
			get
			{
				return _ErrorProcedure;
			}
			set
			{
				OnErrorProcedureChanging(value);
				ReportPropertyChanging("ErrorProcedure");
				// The true argument allows null here, unlike the context strings. A null procedure
				// name is stored and no exception is thrown.
				_ErrorProcedure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ErrorProcedure");
				OnErrorProcedureChanged();
			}
		}
		private global::System.String _ErrorProcedure;
		partial void OnErrorProcedureChanging(global::System.String value);
		partial void OnErrorProcedureChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ErrorLine
		{
			get
			{
				return _ErrorLine;
			}
			set
			{
				OnErrorLineChanging(value);
				ReportPropertyChanging("ErrorLine");
				// ErrorLine accepts null or any Int32, and no check ties it to ErrorProcedure.
				_ErrorLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ErrorLine");
				OnErrorLineChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ErrorLine;
		partial void OnErrorLineChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnErrorLineChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}
			set
			{
				OnErrorMessageChanging(value);
				ReportPropertyChanging("ErrorMessage");
				// Null is allowed, so an Error can exist with no message text at all.
				_ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ErrorMessage");
				OnErrorMessageChanged();
			}
		}
		private global::System.String _ErrorMessage;
		partial void OnErrorMessageChanging(global::System.String value);
		partial void OnErrorMessageChanged();

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooks_Errors", "SyncToolHook")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Xml.Serialization.SoapIgnore]
		public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.SyncToolHook> SyncToolHooks
		{
			// The collection is excluded from XML and SOAP serialization but still serialized as a
			// data member. Each get asks the relationship manager for the SyncToolHook end of
			// FK_SyncToolHooks_Errors, so the returned collection is owned by that manager and not
			// by a field of this class.
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.SyncToolHook>("Due.Data.FK_SyncToolHooks_Errors", "SyncToolHook");
			}
			set
			{
				// A null assignment is silently ignored, so the getter keeps returning the
				// manager's existing collection. A non-null collection is handed to
				// InitializeRelatedCollection to become this entity's end of the relationship.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.SyncToolHook>("Due.Data.FK_SyncToolHooks_Errors", "SyncToolHook", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_EventsLog_Errors", "EventsLog")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Xml.Serialization.SoapIgnore]
		public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.EventsLog> EventsLogs
		{
			get
			{
				// This works the same way as SyncToolHooks but for the EventsLog end of
				// FK_EventsLog_Errors, so loading, adding and removing related log entries all go
				// through the relationship manager.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.EventsLog>("Due.Data.FK_EventsLog_Errors", "EventsLog");
			}
			set
			{
				// As with SyncToolHooks, null is ignored and only a non-null collection is
				// registered with the relationship manager.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.EventsLog>("Due.Data.FK_EventsLog_Errors", "EventsLog", value);
				}
			}
		}

		#endregion
	}

	#endregion
	
}
