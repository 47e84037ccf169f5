/*
 * Defines an Entity Framework entity for one row of a table identified by the pair idOrdine and
 * idRiga, with nullable integer, floating-point, date and text columns. Every property setter
 * follows the same path: it calls an optional partial-method hook, tells the EntityObject base
 * that the named property is about to change, stores the value through
 * StructuralObject.SetValidValue, reports the change, and then calls a second hook. This bracket
 * lets an object context that tracks an instance record original values, and it raises
 * PropertyChanged for any bound listener. The two key setters skip the whole sequence when the new
 * value equals the stored one. The other setters run it on every assignment. A static factory
 * builds an instance with only the key filled in, so every other column stays null until a caller
 * sets it.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDettaglioOrdiniFornitore")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabDettaglioOrdiniFornitore : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDettaglioOrdiniFornitore object.
        /// </summary>
        /// <param name="idOrdine">Initial value of the idOrdine property.</param>
        /// <param name="idRiga">Initial value of the idRiga property.</param>
        public static tabDettaglioOrdiniFornitore CreatetabDettaglioOrdiniFornitore(global::System.Int32 idOrdine, global::System.Int32 idRiga)
        {
            // The new object starts with both key fields at 0 and every nullable field at null.
            // The factory then sets only the two keys, and it does so through their property
            // setters rather than by writing the backing fields.
            tabDettaglioOrdiniFornitore tabDettaglioOrdiniFornitore = new tabDettaglioOrdiniFornitore();
            // Because this goes through the setter, the equality guard applies. For
            // CreatetabDettaglioOrdiniFornitore(0, 5), idOrdine is already 0, so no hook or change
            // report runs for it. idRiga moves from 0 to 5 and runs the full change sequence.
            tabDettaglioOrdiniFornitore.idOrdine = idOrdine;
            tabDettaglioOrdiniFornitore.idRiga = idRiga;
            // Nothing here attaches the instance to a context or sets any non-key column, so the
            // caller must do both before the row can be saved with meaningful data.
            return tabDettaglioOrdiniFornitore;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idOrdine
        {
            // Half of the composite entity key, together with idRiga. IsNullable=false matches the
            // non-nullable Int32 type, so a key that was never assigned reads as 0, not null.
            get
            {
                return _idOrdine;
            }
            set
            {
                // Assigning the value already stored does nothing: neither the partial hooks nor
                // the change reports run, so writing the current key again never disturbs tracking
                // state.
                if (_idOrdine != value)
                {
                    // This hook runs before the field changes. An implementation in another part
                    // of this partial class therefore still sees the old value in _idOrdine and
                    // receives the proposed value as its argument.
                    OnidOrdineChanging(value);
                    // ReportPropertyChanging has to come before the assignment so the base class
                    // can see the property while it still holds the current value. The string must
                    // match the property name exactly, or the report names a different member.
                    ReportPropertyChanging("idOrdine");
                    // For a plain Int32, SetValidValue hands the value back as is, so any int,
                    // including negatives and 0, is accepted.
                    _idOrdine = StructuralObject.SetValidValue(value);
                    // The change is reported only after the field is written, so PropertyChanged
                    // listeners that read idOrdine get the new value.
                    ReportPropertyChanged("idOrdine");
                    // The second hook runs last, after the change reports. It takes no argument,
                    // so an implementation must read the property to get the new value.
                    OnidOrdineChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field. Writing it directly bypasses both hooks and both reports, so
        /// a tracking context would not learn of the edit.
        /// </summary>
        private global::System.Int32 _idOrdine;
        /// <summary>
        /// These are partial method declarations. If no other part of the class supplies a body,
        /// the calls in the setter do nothing. They return void, so they cannot replace the value
        /// being stored; throwing from one is the only way to stop the assignment.
        /// </summary>
        partial void OnidOrdineChanging(global::System.Int32 value);
        partial void OnidOrdineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRiga
        {
            // The second half of the composite key. Only the idOrdine and idRiga pair together
            // identifies an instance, so two rows may share either value on its own.
            get
            {
                return _idRiga;
            }
            set
            {
                // This is the same equality guard as on idOrdine: setting idRiga to its current
                // value skips every hook and report.
                if (_idRiga != value)
                {
                    OnidRigaChanging(value);
                    ReportPropertyChanging("idRiga");
                    // As with idOrdine, SetValidValue returns the int unchanged, so there is no
                    // range limit on the value.
                    _idRiga = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRiga");
                    OnidRigaChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for the second key part. Like _idOrdine, it should only be changed
        /// through the property so the change is reported.
        /// </summary>
        private global::System.Int32 _idRiga;
        partial void OnidRigaChanging(global::System.Int32 value);
        partial void OnidRigaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String barcode
        {
            // A nullable text column. Unlike the key setters, this one has no equality check, so
            // assigning the same string again still runs both hooks and both change reports.
            get
            {
                return _barcode;
            }
            set
            {
                OnbarcodeChanging(value);
                ReportPropertyChanging("barcode");
                // The true argument tells SetValidValue that null is allowed, so a null is stored
                // as null rather than rejected.
                _barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barcode");
                OnbarcodeChanged();
            }
        }
        private global::System.String _barcode;
        partial void OnbarcodeChanging(global::System.String value);
        partial void OnbarcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idArticolo
        {
            // A nullable Int32 held as a plain scalar. This class declares no navigation property
            // for it, so setting it loads nothing related, and null simply means no value is
            // recorded.
            get
            {
                return _idArticolo;
            }
            set
            {
                OnidArticoloChanging(value);
                ReportPropertyChanging("idArticolo");
                // For Nullable<Int32>, SetValidValue passes both null and numbers through
                // unchanged.
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
                OnidArticoloChanged();
            }
        }
        private Nullable<global::System.Int32> _idArticolo;
        partial void OnidArticoloChanging(Nullable<global::System.Int32> value);
        partial void OnidArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneArticolo
        {
            // Text kept in its own column next to idArticolo. Neither setter fills the other, so
            // the caller has to set both if both are wanted.
            get
            {
                return _DescrizioneArticolo;
            }
            set
            {
                OnDescrizioneArticoloChanging(value);
                ReportPropertyChanging("DescrizioneArticolo");
                _DescrizioneArticolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneArticolo");
                OnDescrizioneArticoloChanged();
            }
        }
        private global::System.String _DescrizioneArticolo;
        partial void OnDescrizioneArticoloChanging(global::System.String value);
        partial void OnDescrizioneArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita
        {
            // Held as a nullable double, so fractional amounts are possible and arithmetic on it
            // follows binary floating-point rounding. Null and 0 are distinct stored values.
            get
            {
                return _Quantita;
            }
            set
            {
                OnQuantitaChanging(value);
                ReportPropertyChanging("Quantita");
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
                OnQuantitaChanged();
            }
        }
        private Nullable<global::System.Double> _Quantita;
        partial void OnQuantitaChanging(Nullable<global::System.Double> value);
        partial void OnQuantitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM
        {
            // A nullable text column paired in name with Quantita. Nothing in this class reads it
            // when Quantita changes, or the reverse.
            get
            {
                return _UM;
            }
            set
            {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        private global::System.String _UM;
        partial void OnUMChanging(global::System.String value);
        partial void OnUMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoNettoIva
        {
            // None of the Double columns from PrezzoNettoIva through Iva is computed from another
            // one here. Each setter stores exactly what it receives, so any relation between them
            // has to be kept by calling code.
            get
            {
                return _PrezzoNettoIva;
            }
            set
            {
                OnPrezzoNettoIvaChanging(value);
                ReportPropertyChanging("PrezzoNettoIva");
                // A nullable double goes through SetValidValue unchanged, including null.
                _PrezzoNettoIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoNettoIva");
                OnPrezzoNettoIvaChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoNettoIva;
        partial void OnPrezzoNettoIvaChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoNettoIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Prezzo
        {
            // An independent nullable double. Changing it does not touch PrezzoNettoIva,
            // PrezzoUnitario or any total in this class.
            get
            {
                return _Prezzo;
            }
            set
            {
                OnPrezzoChanging(value);
                ReportPropertyChanging("Prezzo");
                _Prezzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Prezzo");
                OnPrezzoChanged();
            }
        }
        private Nullable<global::System.Double> _Prezzo;
        partial void OnPrezzoChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            // A nullable double that stands apart from the string CodiceIva. The two are separate
            // columns with no link in this class.
            get
            {
                return _AliquotaIva;
            }
            set
            {
                OnAliquotaIvaChanging(value);
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
                OnAliquotaIvaChanged();
            }
        }
        private Nullable<global::System.Double> _AliquotaIva;
        partial void OnAliquotaIvaChanging(Nullable<global::System.Double> value);
        partial void OnAliquotaIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto1
        {
            // Sconto1 to Sconto4 are four independent nullable doubles with identical setters.
            // This class neither orders them nor combines them.
            get
            {
                return _Sconto1;
            }
            set
            {
                OnSconto1Changing(value);
                ReportPropertyChanging("Sconto1");
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
                OnSconto1Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto1;
        partial void OnSconto1Changing(Nullable<global::System.Double> value);
        partial void OnSconto1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto2
        {
            // The second of the four parallel columns. Its setter and hooks are separate, so
            // setting it never resets Sconto1, Sconto3 or Sconto4.
            get
            {
                return _Sconto2;
            }
            set
            {
                OnSconto2Changing(value);
                ReportPropertyChanging("Sconto2");
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
                OnSconto2Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto2;
        partial void OnSconto2Changing(Nullable<global::System.Double> value);
        partial void OnSconto2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto3
        {
            // The third of the four parallel columns. It has the same unconditional setter, so
            // re-assigning the same value still reports a change.
            get
            {
                return _Sconto3;
            }
            set
            {
                OnSconto3Changing(value);
                ReportPropertyChanging("Sconto3");
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
                OnSconto3Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto3;
        partial void OnSconto3Changing(Nullable<global::System.Double> value);
        partial void OnSconto3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto4
        {
            // The last of the four parallel columns. It is nullable like the rest, so an unset
            // value reads as null, not 0.
            get
            {
                return _Sconto4;
            }
            set
            {
                OnSconto4Changing(value);
                ReportPropertyChanging("Sconto4");
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
                OnSconto4Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto4;
        partial void OnSconto4Changing(Nullable<global::System.Double> value);
        partial void OnSconto4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoUnitario
        {
            // A further nullable double beside Prezzo. No code here derives one from the other.
            get
            {
                return _PrezzoUnitario;
            }
            set
            {
                OnPrezzoUnitarioChanging(value);
                ReportPropertyChanging("PrezzoUnitario");
                _PrezzoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoUnitario");
                OnPrezzoUnitarioChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoUnitario;
        partial void OnPrezzoUnitarioChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoUnitarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Evasa
        {
            // Stored as free text rather than a Boolean, so this class does not restrict the
            // values it accepts; any string or null is kept.
            get
            {
                return _Evasa;
            }
            set
            {
                OnEvasaChanging(value);
                ReportPropertyChanging("Evasa");
                // With true passed to SetValidValue, null is accepted here as it is for every
                // string column in this class.
                _Evasa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Evasa");
                OnEvasaChanged();
            }
        }
        private global::System.String _Evasa;
        partial void OnEvasaChanging(global::System.String value);
        partial void OnEvasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> Arrivato
        {
            // This is Nullable<Single>, unlike the Double amounts. Assigning a double needs an
            // explicit cast, and a Single keeps only about seven significant digits.
            get
            {
                return _Arrivato;
            }
            set
            {
                OnArrivatoChanging(value);
                ReportPropertyChanging("Arrivato");
                // SetValidValue returns the Single unchanged, including null.
                _Arrivato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arrivato");
                OnArrivatoChanged();
            }
        }
        private Nullable<global::System.Single> _Arrivato;
        partial void OnArrivatoChanging(Nullable<global::System.Single> value);
        partial void OnArrivatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMagazzino
        {
            // A nullable Int32 stored as a scalar, with no navigation property for it in this
            // class.
            get
            {
                return _idMagazzino;
            }
            set
            {
                OnidMagazzinoChanging(value);
                ReportPropertyChanging("idMagazzino");
                _idMagazzino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMagazzino");
                OnidMagazzinoChanged();
            }
        }
        private Nullable<global::System.Int32> _idMagazzino;
        partial void OnidMagazzinoChanging(Nullable<global::System.Int32> value);
        partial void OnidMagazzinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            // DataCreaz and OraCreaz are two separate nullable DateTime columns. Each holds a full
            // DateTime, so nothing here strips the time from DataCreaz or the date from OraCreaz.
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            // Nothing in this class fills OraCreaz or DataCreaz automatically, including the
            // factory, so both stay null until assigned.
            get
            {
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataArrivo
        {
            // A nullable DateTime that is separate from the Single Arrivato column. Setting one
            // does not change the other.
            get
            {
                return _DataArrivo;
            }
            set
            {
                OnDataArrivoChanging(value);
                ReportPropertyChanging("DataArrivo");
                _DataArrivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataArrivo");
                OnDataArrivoChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataArrivo;
        partial void OnDataArrivoChanging(Nullable<global::System.DateTime> value);
        partial void OnDataArrivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Riga
        {
            // Riga is a separate nullable Int32 and not part of the key. This code does not tie it
            // to idRiga, so changing one leaves the other as it was.
            get
            {
                return _Riga;
            }
            set
            {
                OnRigaChanging(value);
                ReportPropertyChanging("Riga");
                _Riga = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Riga");
                OnRigaChanged();
            }
        }
        private Nullable<global::System.Int32> _Riga;
        partial void OnRigaChanging(Nullable<global::System.Int32> value);
        partial void OnRigaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            // A nullable string column. It is not checked against AliquotaIva or Iva here.
            get
            {
                return _CodiceIva;
            }
            set
            {
                OnCodiceIvaChanging(value);
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
                OnCodiceIvaChanged();
            }
        }
        private global::System.String _CodiceIva;
        partial void OnCodiceIvaChanging(global::System.String value);
        partial void OnCodiceIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DettaglioNota
        {
            // Free-text column. The true flag in its setter lets it be cleared to null.
            get
            {
                return _DettaglioNota;
            }
            set
            {
                OnDettaglioNotaChanging(value);
                ReportPropertyChanging("DettaglioNota");
                _DettaglioNota = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DettaglioNota");
                OnDettaglioNotaChanged();
            }
        }
        private global::System.String _DettaglioNota;
        partial void OnDettaglioNotaChanging(global::System.String value);
        partial void OnDettaglioNotaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM2
        {
            // The second unit column, alongside UM. No conversion between UM and UM2 happens in
            // this class.
            get
            {
                return _UM2;
            }
            set
            {
                OnUM2Changing(value);
                ReportPropertyChanging("UM2");
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
                OnUM2Changed();
            }
        }
        private global::System.String _UM2;
        partial void OnUM2Changing(global::System.String value);
        partial void OnUM2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita2
        {
            // The second quantity, alongside Quantita. Like UM2, it is stored independently, with
            // no conversion from the first pair.
            get
            {
                return _Quantita2;
            }
            set
            {
                OnQuantita2Changing(value);
                ReportPropertyChanging("Quantita2");
                _Quantita2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita2");
                OnQuantita2Changed();
            }
        }
        private Nullable<global::System.Double> _Quantita2;
        partial void OnQuantita2Changing(Nullable<global::System.Double> value);
        partial void OnQuantita2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            // No setter in this class touches dataAgg, so it changes only when a caller assigns it
            // explicitly.
            get
            {
                return _dataAgg;
            }
            set
            {
                OndataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            // A nullable string. Like dataAgg, it is never filled in automatically by this class.
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Annotazioni
        {
            // A further free-text column, separate from DettaglioNota, with the same
            // null-accepting setter.
            get
            {
                return _Annotazioni;
            }
            set
            {
                OnAnnotazioniChanging(value);
                ReportPropertyChanging("Annotazioni");
                _Annotazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Annotazioni");
                OnAnnotazioniChanged();
            }
        }
        private global::System.String _Annotazioni;
        partial void OnAnnotazioniChanging(global::System.String value);
        partial void OnAnnotazioniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> idMultiRow
        {
            // Nullable<Int64>, unlike the Int32 ids. Copying it into an int needs an explicit cast
            // and can overflow for values beyond the Int32 range.
            get
            {
                return _idMultiRow;
            }
            set
            {
                OnidMultiRowChanging(value);
                ReportPropertyChanging("idMultiRow");
                _idMultiRow = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMultiRow");
                OnidMultiRowChanged();
            }
        }
        private Nullable<global::System.Int64> _idMultiRow;
        partial void OnidMultiRowChanging(Nullable<global::System.Int64> value);
        partial void OnidMultiRowChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> TotaleNettoSconto
        {
            // A stored value, not a computed one. The getter returns whatever was last assigned,
            // even if the other amounts have changed since.
            get
            {
                return _TotaleNettoSconto;
            }
            set
            {
                OnTotaleNettoScontoChanging(value);
                ReportPropertyChanging("TotaleNettoSconto");
                _TotaleNettoSconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotaleNettoSconto");
                OnTotaleNettoScontoChanged();
            }
        }
        private Nullable<global::System.Double> _TotaleNettoSconto;
        partial void OnTotaleNettoScontoChanging(Nullable<global::System.Double> value);
        partial void OnTotaleNettoScontoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Imponibile
        {
            // Like TotaleNettoSconto, this is assigned, not calculated. Nothing here keeps it in
            // step with the price columns.
            get
            {
                return _Imponibile;
            }
            set
            {
                OnImponibileChanging(value);
                ReportPropertyChanging("Imponibile");
                _Imponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Imponibile");
                OnImponibileChanged();
            }
        }
        private Nullable<global::System.Double> _Imponibile;
        partial void OnImponibileChanging(Nullable<global::System.Double> value);
        partial void OnImponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Iva
        {
            // This double column is separate from CodiceIva and AliquotaIva. None of the three
            // setters updates the others.
            get
            {
                return _Iva;
            }
            set
            {
                OnIvaChanging(value);
                ReportPropertyChanging("Iva");
                _Iva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Iva");
                OnIvaChanged();
            }
        }
        private Nullable<global::System.Double> _Iva;
        partial void OnIvaChanging(Nullable<global::System.Double> value);
        partial void OnIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Volume
        {
            // A nullable double with no unit recorded in this class. Its setter runs the same
            // unconditional hook and report sequence.
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                _Volume = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Double> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Double> value);
        partial void OnVolumeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Peso
        {
            // The last scalar column. Because each property carries DataMember, deserialization
            // with a data contract serializer assigns through these setters, so the hooks run then
            // too.
            get
            {
                return _Peso;
            }
            set
            {
                OnPesoChanging(value);
                ReportPropertyChanging("Peso");
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
                OnPesoChanged();
            }
        }
        private Nullable<global::System.Double> _Peso;
        partial void OnPesoChanging(Nullable<global::System.Double> value);
        partial void OnPesoChanged();

        #endregion
    
    
    }

    #endregion
    
}
