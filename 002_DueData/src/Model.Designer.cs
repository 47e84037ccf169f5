#pragma warning disable 1591

namespace Due.Data
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerCommandsQueueExtendedView")]
	[global::System.Runtime.Serialization.DataContract(IsReference=true)]
	public partial class SyncToolServerCommandsQueueExtendedView : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new SyncToolServerCommandsQueueExtendedView object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		/// <param name="content">Initial value of the Content property.</param>
		/// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
		/// <param name="updatedByUsername">Initial value of the UpdatedByUsername property.</param>
		public static SyncToolServerCommandsQueueExtendedView CreateSyncToolServerCommandsQueueExtendedView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content, global::System.String createdByUsername, global::System.String updatedByUsername)
		{
			SyncToolServerCommandsQueueExtendedView syncToolServerCommandsQueueExtendedView = new SyncToolServerCommandsQueueExtendedView();
			syncToolServerCommandsQueueExtendedView.ID = id;
			syncToolServerCommandsQueueExtendedView.CreatedOn = createdOn;
			syncToolServerCommandsQueueExtendedView.CreatedBy = createdBy;
			syncToolServerCommandsQueueExtendedView.UpdatedOn = updatedOn;
			syncToolServerCommandsQueueExtendedView.UpdatedBy = updatedBy;
			syncToolServerCommandsQueueExtendedView.Content = content;
			syncToolServerCommandsQueueExtendedView.CreatedByUsername = createdByUsername;
			syncToolServerCommandsQueueExtendedView.UpdatedByUsername = updatedByUsername;
			return syncToolServerCommandsQueueExtendedView;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				if (_CreatedOn != value)
				{
					OnCreatedOnChanging(value);
					ReportPropertyChanging("CreatedOn");
					_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedOn");
					OnCreatedOnChanged();
				}
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				if (_CreatedBy != value)
				{
					OnCreatedByChanging(value);
					ReportPropertyChanging("CreatedBy");
					_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedBy");
					OnCreatedByChanged();
				}
			}
		}
		private global::System.Guid _CreatedBy;
		partial void OnCreatedByChanging(global::System.Guid value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					OnUpdatedOnChanging(value);
					ReportPropertyChanging("UpdatedOn");
					_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedOn");
					OnUpdatedOnChanged();
				}
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				if (_UpdatedBy != value)
				{
					OnUpdatedByChanging(value);
					ReportPropertyChanging("UpdatedBy");
					_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedBy");
					OnUpdatedByChanged();
				}
			}
		}
		private global::System.Guid _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Guid value);
		partial void OnUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String Content
		{
			get
			{
				return _Content;
			}
			set
			{
				if (_Content != value)
				{
					OnContentChanging(value);
					ReportPropertyChanging("Content");
					_Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Content");
					OnContentChanged();
				}
			}
		}
		private global::System.String _Content;
		partial void OnContentChanging(global::System.String value);
		partial void OnContentChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String CreatedByUsername
		{
			get
			{
				return _CreatedByUsername;
			}
			set
			{
				if (_CreatedByUsername != value)
				{
					OnCreatedByUsernameChanging(value);
					ReportPropertyChanging("CreatedByUsername");
					_CreatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CreatedByUsername");
					OnCreatedByUsernameChanged();
				}
			}
		}
		private global::System.String _CreatedByUsername;
		partial void OnCreatedByUsernameChanging(global::System.String value);
		partial void OnCreatedByUsernameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String UpdatedByUsername
		{
			get
			{
				return _UpdatedByUsername;
			}
			set
			{
				if (_UpdatedByUsername != value)
				{
					OnUpdatedByUsernameChanging(value);
					ReportPropertyChanging("UpdatedByUsername");
					_UpdatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("UpdatedByUsername");
					OnUpdatedByUsernameChanged();
				}
			}
		}
		private global::System.String _UpdatedByUsername;
		partial void OnUpdatedByUsernameChanging(global::System.String value);
		partial void OnUpdatedByUsernameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String Downloaders
		{
			get
			{
				return _Downloaders;
			}
			set
			{
				OnDownloadersChanging(value);
				ReportPropertyChanging("Downloaders");
				_Downloaders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Downloaders");
				OnDownloadersChanged();
			}
		}
		private global::System.String _Downloaders;
		partial void OnDownloadersChanging(global::System.String value);
		partial void OnDownloadersChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String MissingDownloaders
		{
			get
			{
				return _MissingDownloaders;
			}
			set
			{
				OnMissingDownloadersChanging(value);
				ReportPropertyChanging("MissingDownloaders");
				_MissingDownloaders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MissingDownloaders");
				OnMissingDownloadersChanged();
			}
		}
		private global::System.String _MissingDownloaders;
		partial void OnMissingDownloadersChanging(global::System.String value);
		partial void OnMissingDownloadersChanged();

		#endregion

	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerCommandsQueueView")]
	[global::System.Runtime.Serialization.DataContract(IsReference=true)]
	public partial class SyncToolServerCommandsQueueView : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new SyncToolServerCommandsQueueView object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		/// <param name="content">Initial value of the Content property.</param>
		/// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
		/// <param name="updatedByUsername">Initial value of the UpdatedByUsername property.</param>
		public static SyncToolServerCommandsQueueView CreateSyncToolServerCommandsQueueView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content, global::System.String createdByUsername, global::System.String updatedByUsername)
		{
			SyncToolServerCommandsQueueView syncToolServerCommandsQueueView = new SyncToolServerCommandsQueueView();
			syncToolServerCommandsQueueView.ID = id;
			syncToolServerCommandsQueueView.CreatedOn = createdOn;
			syncToolServerCommandsQueueView.CreatedBy = createdBy;
			syncToolServerCommandsQueueView.UpdatedOn = updatedOn;
			syncToolServerCommandsQueueView.UpdatedBy = updatedBy;
			syncToolServerCommandsQueueView.Content = content;
			syncToolServerCommandsQueueView.CreatedByUsername = createdByUsername;
			syncToolServerCommandsQueueView.UpdatedByUsername = updatedByUsername;
			return syncToolServerCommandsQueueView;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				if (_CreatedOn != value)
				{
					OnCreatedOnChanging(value);
					ReportPropertyChanging("CreatedOn");
					_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedOn");
					OnCreatedOnChanged();
				}
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				if (_CreatedBy != value)
				{
					OnCreatedByChanging(value);
					ReportPropertyChanging("CreatedBy");
					_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedBy");
					OnCreatedByChanged();
				}
			}
		}
		private global::System.Guid _CreatedBy;
		partial void OnCreatedByChanging(global::System.Guid value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					OnUpdatedOnChanging(value);
					ReportPropertyChanging("UpdatedOn");
					_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedOn");
					OnUpdatedOnChanged();
				}
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				if (_UpdatedBy != value)
				{
					OnUpdatedByChanging(value);
					ReportPropertyChanging("UpdatedBy");
					_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedBy");
					OnUpdatedByChanged();
				}
			}
		}
		private global::System.Guid _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Guid value);
		partial void OnUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String Content
		{
			get
			{
				return _Content;
			}
			set
			{
				if (_Content != value)
				{
					OnContentChanging(value);
					ReportPropertyChanging("Content");
					_Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Content");
					OnContentChanged();
				}
			}
		}
		private global::System.String _Content;
		partial void OnContentChanging(global::System.String value);
		partial void OnContentChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String CreatedByUsername
		{
			get
			{
				return _CreatedByUsername;
			}
			set
			{
				if (_CreatedByUsername != value)
				{
					OnCreatedByUsernameChanging(value);
					ReportPropertyChanging("CreatedByUsername");
					_CreatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CreatedByUsername");
					OnCreatedByUsernameChanged();
				}
			}
		}
		private global::System.String _CreatedByUsername;
		partial void OnCreatedByUsernameChanging(global::System.String value);
		partial void OnCreatedByUsernameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String UpdatedByUsername
		{
			get
			{
				return _UpdatedByUsername;
			}
			set
			{
				if (_UpdatedByUsername != value)
				{
					OnUpdatedByUsernameChanging(value);
					ReportPropertyChanging("UpdatedByUsername");
					_UpdatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("UpdatedByUsername");
					OnUpdatedByUsernameChanged();
				}
			}
		}
		private global::System.String _UpdatedByUsername;
		partial void OnUpdatedByUsernameChanging(global::System.String value);
		partial void OnUpdatedByUsernameChanged();

		#endregion

	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerDeletableCommandsQueueCompactView")]
	[global::System.Runtime.Serialization.DataContract(IsReference=true)]
	public partial class SyncToolServerDeletableCommandsQueueCompactView : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new SyncToolServerDeletableCommandsQueueCompactView object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		public static SyncToolServerDeletableCommandsQueueCompactView CreateSyncToolServerDeletableCommandsQueueCompactView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy)
		{
			SyncToolServerDeletableCommandsQueueCompactView syncToolServerDeletableCommandsQueueCompactView = new SyncToolServerDeletableCommandsQueueCompactView();
			syncToolServerDeletableCommandsQueueCompactView.ID = id;
			syncToolServerDeletableCommandsQueueCompactView.CreatedOn = createdOn;
			syncToolServerDeletableCommandsQueueCompactView.CreatedBy = createdBy;
			syncToolServerDeletableCommandsQueueCompactView.UpdatedOn = updatedOn;
			syncToolServerDeletableCommandsQueueCompactView.UpdatedBy = updatedBy;
			return syncToolServerDeletableCommandsQueueCompactView;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				if (_CreatedOn != value)
				{
					OnCreatedOnChanging(value);
					ReportPropertyChanging("CreatedOn");
					_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedOn");
					OnCreatedOnChanged();
				}
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				if (_CreatedBy != value)
				{
					OnCreatedByChanging(value);
					ReportPropertyChanging("CreatedBy");
					_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedBy");
					OnCreatedByChanged();
				}
			}
		}
		private global::System.Guid _CreatedBy;
		partial void OnCreatedByChanging(global::System.Guid value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					OnUpdatedOnChanging(value);
					ReportPropertyChanging("UpdatedOn");
					_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedOn");
					OnUpdatedOnChanged();
				}
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				if (_UpdatedBy != value)
				{
					OnUpdatedByChanging(value);
					ReportPropertyChanging("UpdatedBy");
					_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedBy");
					OnUpdatedByChanged();
				}
			}
		}
		private global::System.Guid _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Guid value);
		partial void OnUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String CreatedByUsername
		{
			get
			{
				return _CreatedByUsername;
			}
			set
			{
				OnCreatedByUsernameChanging(value);
				ReportPropertyChanging("CreatedByUsername");
				_CreatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedByUsername");
				OnCreatedByUsernameChanged();
			}
		}
		private global::System.String _CreatedByUsername;
		partial void OnCreatedByUsernameChanging(global::System.String value);
		partial void OnCreatedByUsernameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String UpdatedByUsername
		{
			get
			{
				return _UpdatedByUsername;
			}
			set
			{
				OnUpdatedByUsernameChanging(value);
				ReportPropertyChanging("UpdatedByUsername");
				_UpdatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UpdatedByUsername");
				OnUpdatedByUsernameChanged();
			}
		}
		private global::System.String _UpdatedByUsername;
		partial void OnUpdatedByUsernameChanging(global::System.String value);
		partial void OnUpdatedByUsernameChanged();

		#endregion

	
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerDeletableCommandsQueueExtendedView")]
	[global::System.Runtime.Serialization.DataContract(IsReference=true)]
	public partial class SyncToolServerDeletableCommandsQueueExtendedView : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new SyncToolServerDeletableCommandsQueueExtendedView object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		/// <param name="content">Initial value of the Content property.</param>
		public static SyncToolServerDeletableCommandsQueueExtendedView CreateSyncToolServerDeletableCommandsQueueExtendedView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content)
		{
			SyncToolServerDeletableCommandsQueueExtendedView syncToolServerDeletableCommandsQueueExtendedView = new SyncToolServerDeletableCommandsQueueExtendedView();
			syncToolServerDeletableCommandsQueueExtendedView.ID = id;
			syncToolServerDeletableCommandsQueueExtendedView.CreatedOn = createdOn;
			syncToolServerDeletableCommandsQueueExtendedView.CreatedBy = createdBy;
			syncToolServerDeletableCommandsQueueExtendedView.UpdatedOn = updatedOn;
			syncToolServerDeletableCommandsQueueExtendedView.UpdatedBy = updatedBy;
			syncToolServerDeletableCommandsQueueExtendedView.Content = content;
			return syncToolServerDeletableCommandsQueueExtendedView;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				if (_CreatedOn != value)
				{
					OnCreatedOnChanging(value);
					ReportPropertyChanging("CreatedOn");
					_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedOn");
					OnCreatedOnChanged();
				}
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				if (_CreatedBy != value)
				{
					OnCreatedByChanging(value);
					ReportPropertyChanging("CreatedBy");
					_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedBy");
					OnCreatedByChanged();
				}
			}
		}
		private global::System.Guid _CreatedBy;
		partial void OnCreatedByChanging(global::System.Guid value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					OnUpdatedOnChanging(value);
					ReportPropertyChanging("UpdatedOn");
					_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedOn");
					OnUpdatedOnChanged();
				}
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				if (_UpdatedBy != value)
				{
					OnUpdatedByChanging(value);
					ReportPropertyChanging("UpdatedBy");
					_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedBy");
					OnUpdatedByChanged();
				}
			}
		}
		private global::System.Guid _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Guid value);
		partial void OnUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String Content
		{
			get
			{
				return _Content;
			}
			set
			{
				if (_Content != value)
				{
					OnContentChanging(value);
					ReportPropertyChanging("Content");
					_Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Content");
					OnContentChanged();
				}
			}
		}
		private global::System.String _Content;
		partial void OnContentChanging(global::System.String value);
		partial void OnContentChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String CreatedByUsername
		{
			get
			{
				return _CreatedByUsername;
			}
			set
			{
				OnCreatedByUsernameChanging(value);
				ReportPropertyChanging("CreatedByUsername");
				_CreatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedByUsername");
				OnCreatedByUsernameChanged();
			}
		}
		private global::System.String _CreatedByUsername;
		partial void OnCreatedByUsernameChanging(global::System.String value);
		partial void OnCreatedByUsernameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String UpdatedByUsername
		{
			get
			{
				return _UpdatedByUsername;
			}
			set
			{
				OnUpdatedByUsernameChanging(value);
				ReportPropertyChanging("UpdatedByUsername");
				_UpdatedByUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UpdatedByUsername");
				OnUpdatedByUsernameChanged();
			}
		}
		private global::System.String _UpdatedByUsername;
		partial void OnUpdatedByUsernameChanging(global::System.String value);
		partial void OnUpdatedByUsernameChanged();

		#endregion

	
	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerDeletableCommandsQueueView")]
	[global::System.Runtime.Serialization.DataContract(IsReference=true)]
	public partial class SyncToolServerDeletableCommandsQueueView : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new SyncToolServerDeletableCommandsQueueView object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createdOn">Initial value of the CreatedOn property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
		/// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
		/// <param name="content">Initial value of the Content property.</param>
		public static SyncToolServerDeletableCommandsQueueView CreateSyncToolServerDeletableCommandsQueueView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content)
		{
			SyncToolServerDeletableCommandsQueueView syncToolServerDeletableCommandsQueueView = new SyncToolServerDeletableCommandsQueueView();
			syncToolServerDeletableCommandsQueueView.ID = id;
			syncToolServerDeletableCommandsQueueView.CreatedOn = createdOn;
			syncToolServerDeletableCommandsQueueView.CreatedBy = createdBy;
			syncToolServerDeletableCommandsQueueView.UpdatedOn = updatedOn;
			syncToolServerDeletableCommandsQueueView.UpdatedBy = updatedBy;
			syncToolServerDeletableCommandsQueueView.Content = content;
			return syncToolServerDeletableCommandsQueueView;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				if (_CreatedOn != value)
				{
					OnCreatedOnChanging(value);
					ReportPropertyChanging("CreatedOn");
					_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedOn");
					OnCreatedOnChanged();
				}
			}
		}
		private global::System.DateTime _CreatedOn;
		partial void OnCreatedOnChanging(global::System.DateTime value);
		partial void OnCreatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				if (_CreatedBy != value)
				{
					OnCreatedByChanging(value);
					ReportPropertyChanging("CreatedBy");
					_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreatedBy");
					OnCreatedByChanged();
				}
			}
		}
		private global::System.Guid _CreatedBy;
		partial void OnCreatedByChanging(global::System.Guid value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					OnUpdatedOnChanging(value);
					ReportPropertyChanging("UpdatedOn");
					_UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedOn");
					OnUpdatedOnChanged();
				}
			}
		}
		private global::System.DateTime _UpdatedOn;
		partial void OnUpdatedOnChanging(global::System.DateTime value);
		partial void OnUpdatedOnChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Guid UpdatedBy
		{
			get
			{
				return _UpdatedBy;
			}
			set
			{
				if (_UpdatedBy != value)
				{
					OnUpdatedByChanging(value);
					ReportPropertyChanging("UpdatedBy");
					_UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("UpdatedBy");
					OnUpdatedByChanged();
				}
			}
		}
		private global::System.Guid _UpdatedBy;
		partial void OnUpdatedByChanging(global::System.Guid value);
		partial void OnUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String Content
		{
			get
			{
				return _Content;
			}
			set
			{
				if (_Content != value)
				{
					OnContentChanging(value);
					ReportPropertyChanging("Content");
					_Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Content");
					OnContentChanged();
				}
			}
		}
		private global::System.String _Content;
		partial void OnContentChanging(global::System.String value);
		partial void OnContentChanged();

		#endregion

	
	}
}

#pragma warning restore 1591
