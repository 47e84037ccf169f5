namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Entity Framework entity keyed by idGruppo, marked as a reference-tracking data contract so
    /// it can be serialized; each property setter places the field write between
    /// ReportPropertyChanging and ReportPropertyChanged so the object context sees the change.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Gruppi")]
    [DataContractAttribute(IsReference=true)]
    public class tabPersonale_Gruppi : EntityObject
    {
        /// <summary>
        /// Factory that fills only the key; descrizione, both dates and tastoSceltaRapida start as
        /// null until assigned.
        /// </summary>
        public static tabPersonale_Gruppi CreatetabPersonale_Gruppi(long idGruppo)
        {
            tabPersonale_Gruppi tabPersonale_Gruppi = new tabPersonale_Gruppi();
            tabPersonale_Gruppi.idGruppo = idGruppo;
            return tabPersonale_Gruppi;
        }

        private long _idGruppo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long idGruppo
        {
            get
            {
                return _idGruppo;
            }
            set
            {
                // Only the key setter skips an assignment of an equal value, so setting the same
                // id twice raises no notifications; every other setter here reports a change on
                // each assignment, even when the value is unchanged.
                if (_idGruppo != value)
                {
                    ReportPropertyChanging("idGruppo");
                    _idGruppo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idGruppo");
                }
            }
        }

        private string _descrizione;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                ReportPropertyChanging("descrizione");
                // The true argument lets SetValidValue accept a null string, matching
                // IsNullable=true on descrizione; false would make a null assignment fail.
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }

        private Nullable<DateTime> _dataCreaz;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataCreaz
        {
            get
            {
                return _dataCreaz;
            }
            set
            {
                // Null is a valid value for this date, as the attribute's IsNullable=true
                // declares.
                ReportPropertyChanging("dataCreaz");
                _dataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCreaz");
            }
        }

        private Nullable<DateTime> _dataAgg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }

        private Nullable<int> _tastoSceltaRapida;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tastoSceltaRapida
        {
            get
            {
                return _tastoSceltaRapida;
            }
            set
            {
                // Like the date setters, this accepts null and still raises both change
                // notifications around the write.
                ReportPropertyChanging("tastoSceltaRapida");
                _tastoSceltaRapida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tastoSceltaRapida");
            }
        }
    }
}
