/*
 * Holds one tabContatti row as an Entity Framework EntityObject with an integer key IdContatto, a
 * nullable integer IdCliente, a nullable DateTime dataAgg and nine nullable string columns, each
 * kept in a private backing field. Every setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged and a partial Changed hook. That sequence lets the object context's change
 * tracker and any PropertyChanging or PropertyChanged listeners see each write. The factory method
 * sets only the key, and every other property starts at its default. Warning 1591, the missing XML
 * comment warning for public members, is switched off for the whole file.
 */
#pragma warning disable 1591

using System;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabContatti")]
    public partial class tabContatti : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabContatti object.
        /// </summary>
        /// <param name="idContatto">Initial value of the IdContatto property.</param>
        public static tabContatti CreatetabContatti(global::System.Int32 idContatto)
        {
            // Builds the entity through the parameterless constructor and sets the key through its
            // property setter, so the key goes through the same hooks and change reporting as any
            // later write. Passing 0 matches the field's default, so the setter's equality test
            // skips the write and nothing is reported. Passing 7 runs the Changing and Changed
            // pair for IdContatto once.
            tabContatti tabContatti = new tabContatti();
            tabContatti.IdContatto = idContatto;
            return tabContatti;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdContatto
        {
            // Reads return the backing field directly and make no tracking call.
            get
            {
                return _IdContatto;
            }
            set
            {
                // Only the key setter compares before writing. Assigning the value already held
                // returns at once, so no hook runs and the tracker is not told about a key change.
                // With _IdContatto at 12, setting 12 does nothing, while setting 13 runs the five
                // steps below.
                if (_IdContatto != value)
                {
                    // The Changing hook receives the new value while _IdContatto still holds the
                    // old one. An implementation in another part of this partial class can compare
                    // the two, or throw to stop the write before anything is reported.
                    OnIdContattoChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged bracket the assignment in
                    // this order and with the same property name, because the base class expects
                    // them paired around the write to record it and raise the notifications.
                    ReportPropertyChanging("IdContatto");
                    // For a plain Int32, SetValidValue returns the value unchanged, since a
                    // non-nullable integer has nothing to reject.
                    _IdContatto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdContatto");
                    OnIdContattoChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key, 0 until a setter or the factory method assigns it.
        /// </summary>
        private global::System.Int32 _IdContatto;
        /// <summary>
        /// These declarations have no bodies. Unless another part of this partial class implements
        /// them, the language drops the methods and every call to them, and the setter then costs
        /// only the tracking calls.
        /// </summary>
        partial void OnIdContattoChanging(global::System.Int32 value);
        partial void OnIdContattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            // Unlike the key setter, this setter has no equality test, so assigning the current
            // value still runs both hooks and both change reports.
            set
            {
                OnIdClienteChanging(value);
                ReportPropertyChanging("IdCliente");
                // The Nullable<Int32> overload passes null through as well as any number, so
                // IdCliente can be cleared, matching IsNullable=true on the attribute.
                _IdCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCliente");
                OnIdClienteChanged();
            }
        }
        /// <summary>
        /// Null until assigned; the factory method leaves it unset.
        /// </summary>
        private Nullable<global::System.Int32> _IdCliente;
        partial void OnIdClienteChanging(Nullable<global::System.Int32> value);
        partial void OnIdClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeContatto
        {
            get
            {
                return _NomeContatto;
            }
            // Same five-step order as the key setter but without the equality test, so repeated
            // assignments of one name are each reported.
            set
            {
                OnNomeContattoChanging(value);
                ReportPropertyChanging("NomeContatto");
                // The second argument true tells SetValidValue that null is allowed for this
                // column. With false, a null would raise an exception instead of being stored.
                _NomeContatto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeContatto");
                OnNomeContattoChanged();
            }
        }
        /// <summary>
        /// Null until assigned; the factory method does not touch it.
        /// </summary>
        private global::System.String _NomeContatto;
        partial void OnNomeContattoChanging(global::System.String value);
        partial void OnNomeContattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            // Stores the string exactly as given. Null and empty text are both kept, and no format
            // check is made here.
            set
            {
                OnTelefonoChanging(value);
                ReportPropertyChanging("Telefono");
                // The name string passed to the two report calls must be the property name
                // Telefono, so that the notification is tied to this column.
                _Telefono = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
                OnTelefonoChanged();
            }
        }
        private global::System.String _Telefono;
        partial void OnTelefonoChanging(global::System.String value);
        partial void OnTelefonoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cellulare
        {
            get
            {
                return _Cellulare;
            }
            // Same handling as Telefono: no equality test and no format check, and null is
            // accepted through SetValidValue(value, true).
            set
            {
                OnCellulareChanging(value);
                ReportPropertyChanging("Cellulare");
                _Cellulare = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cellulare");
                OnCellulareChanged();
            }
        }
        private global::System.String _Cellulare;
        partial void OnCellulareChanging(global::System.String value);
        partial void OnCellulareChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            // Each assignment, even of the same text, calls OnFaxChanging with the incoming value
            // before the field changes, and OnFaxChanged after it.
            set
            {
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            // The setter does no syntax check on the address; any string or null reaches the field
            // unchanged.
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Reparto
        {
            get
            {
                return _Reparto;
            }
            // Same sequence as the other string columns; the reported name Reparto must stay in
            // step with the property name.
            set
            {
                OnRepartoChanging(value);
                ReportPropertyChanging("Reparto");
                _Reparto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reparto");
                OnRepartoChanged();
            }
        }
        private global::System.String _Reparto;
        partial void OnRepartoChanging(global::System.String value);
        partial void OnRepartoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Funzione
        {
            get
            {
                return _Funzione;
            }
            // Stored as free text with null allowed; no list of accepted values is checked here.
            set
            {
                OnFunzioneChanging(value);
                ReportPropertyChanging("Funzione");
                _Funzione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Funzione");
                OnFunzioneChanged();
            }
        }
        private global::System.String _Funzione;
        partial void OnFunzioneChanging(global::System.String value);
        partial void OnFunzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            // Locked is typed as a string, not a Boolean. Any text, including null, is stored as
            // given, and nothing in this class interprets it.
            set
            {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        private global::System.String _Locked;
        partial void OnLockedChanging(global::System.String value);
        partial void OnLockedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            // The reported name uses the property's own spelling, dataAgg, while the hooks are
            // named OnDataAggChanging and OnDataAggChanged. An implementation in another part of
            // the class must use the hook spellings.
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                // A null DateTime? passes through SetValidValue unchanged and leaves dataAgg
                // empty; this class never fills it on its own.
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OnDataAggChanging(Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            // Plain string column. It is stored and reported like the others, and the setter never
            // fills it automatically.
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        /// <summary>
        /// Null until assigned; it is the last column of this entity.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();

        #endregion
    
    }
    
    #endregion
}
#pragma warning restore 1591
