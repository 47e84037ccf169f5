/*
 * Maps one PIZ_Messaggi row as an Entity Framework EntityObject with an integer key id and seven
 * nullable columns. Six of those columns are strings and DataOra is a nullable DateTime.
 * CreatePIZ_Messaggi takes only the key, because every other property may stay null. Each setter
 * wraps its store in ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext
 * tracking the instance records the property as modified. The class declares no navigation
 * properties, so no related entity is reachable from it.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="PIZ_Messaggi")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PIZ_Messaggi : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PIZ_Messaggi object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static PIZ_Messaggi CreatePIZ_Messaggi(int id)
        {
            // Only id is assigned here. tipoMessaggio, DataOra, IPMittente, IPDestinatario,
            // Messaggio1, Messaggio2 and testoMessaggio keep their default null until a caller
            // sets them.
            PIZ_Messaggi pIZ_Messaggi = new PIZ_Messaggi();
            pIZ_Messaggi.id = id;
            return pIZ_Messaggi;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Because id is the entity key, the setter compares first. Reassigning the current
                // id is a no-op with no notifications, while a different value goes through the
                // changing/changed pair.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// This is the backing field for the key. A new object starts with 0 until the factory or
        /// the setter writes to it.
        /// </summary>
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tipoMessaggio
        {
            get
            {
                return _tipoMessaggio;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the value already held still
                // reports the property as changing and changed.
                this.ReportPropertyChanging("tipoMessaggio");
                // The true argument declares the property nullable, so assigning null clears
                // tipoMessaggio instead of throwing.
                this._tipoMessaggio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoMessaggio");
            }
        }
        private string _tipoMessaggio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataOra
        {
            get
            {
                return _DataOra;
            }
            set
            {
                this.ReportPropertyChanging("DataOra");
                // DataOra is a Nullable<DateTime>. Null is accepted and stored as is, and this
                // setter adds no conversion or time-zone handling of its own.
                this._DataOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataOra");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IPMittente
        {
            get
            {
                return _IPMittente;
            }
            set
            {
                // The string passed to ReportPropertyChanging must equal the property name, here
                // IPMittente, or change tracking cannot match it to the mapped column.
                this.ReportPropertyChanging("IPMittente");
                // IPMittente is stored as free text, and this setter does not check its format.
                this._IPMittente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPMittente");
            }
        }
        private string _IPMittente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IPDestinatario
        {
            get
            {
                return _IPDestinatario;
            }
            set
            {
                this.ReportPropertyChanging("IPDestinatario");
                // IPDestinatario is set independently of IPMittente. Changing one never touches
                // the other, and either may be null.
                this._IPDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPDestinatario");
            }
        }
        private string _IPDestinatario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Messaggio1
        {
            get
            {
                return _Messaggio1;
            }
            set
            {
                this.ReportPropertyChanging("Messaggio1");
                // Messaggio1 and Messaggio2 are separate nullable strings. Writing one leaves the
                // other unchanged.
                this._Messaggio1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Messaggio1");
            }
        }
        private string _Messaggio1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Messaggio2
        {
            get
            {
                return _Messaggio2;
            }
            set
            {
                this.ReportPropertyChanging("Messaggio2");
                // As with Messaggio1, null passes here because the second argument is true.
                this._Messaggio2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Messaggio2");
            }
        }
        private string _Messaggio2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string testoMessaggio
        {
            get
            {
                return _testoMessaggio;
            }
            set
            {
                this.ReportPropertyChanging("testoMessaggio");
                // testoMessaggio also accepts null, and this setter imposes no length limit of its
                // own.
                this._testoMessaggio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("testoMessaggio");
            }
        }
        private string _testoMessaggio;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
