/*
 * Maps one row of the tabBollettari entity to an Entity Framework EntityObject whose only required
 * value is the long key ID; the other four columns are nullable. New instances come from
 * CreatetabBollettari, which sets just the key and leaves the rest null until they are assigned.
 * Every setter wraps the field write between ReportPropertyChanging and ReportPropertyChanged, so
 * the ObjectContext's change tracker records the edit.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so an instance reachable
    /// twice in a graph is written once and referenced after that.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabBollettari")]
    public class tabBollettari : EntityObject
    {
        /// <summary>
        /// Only the key is set because ID is the sole property declared IsNullable=false; every
        /// other property may legally stay null.
        /// </summary>
        public static tabBollettari CreatetabBollettari(long id)
        {
            tabBollettari tabbollettari = new tabBollettari();
            tabbollettari.ID = id;
            return tabbollettari;
        }
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard makes re-assigning the current key a no-op, so only a real
                // key change is reported to the change tracker.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private long _ID;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Bollettario
        {
            get
            {
                return _Bollettario;
            }
            set
            {
                // Unlike the key setter there is no equality check, so assigning the same text
                // still raises both notifications.
                this.ReportPropertyChanging("Bollettario");
                // Passing true as the isNullable argument lets SetValidValue accept null instead
                // of throwing a constraint error.
                this._Bollettario = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bollettario");
            }
        }
        private string _Bollettario;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                // A null DateTime? passes through unchanged and stores a database null.
                this._DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CodiceContabilita
        {
            get
            {
                return _CodiceContabilita;
            }
            set
            {
                // Same nullable-string rule as Bollettario; the value is stored as given, with no
                // length or format check here.
                this.ReportPropertyChanging("CodiceContabilita");
                this._CodiceContabilita = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceContabilita");
            }
        }
        private string _CodiceContabilita;
    }
}
