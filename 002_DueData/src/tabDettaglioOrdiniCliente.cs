/*
 * Holds one row of the tabDettaglioOrdiniCliente entity type that Entity Framework maps for the
 * Due.Data model. Each row is identified by the pair idOrdine and idRiga, and every other column
 * is exposed as a nullable scalar property. Objects come either from the framework when it
 * materializes query results or from the static factory, which fills in only the two key values.
 * Every setter runs the same steps in a fixed order: a partial Changing hook,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That order lets the inherited change tracker
 * capture the old value and then mark the property modified. Because DataMember sits on the
 * properties, the data contract serializer also reads and writes through these accessors.
 */
using System; 
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization; 
using System.Security;
using System.Security.Permissions;

namespace Due.Data {

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataContract(IsReference=true)]
	[Serializable()]
	[EdmEntityType(NamespaceName="Due.Data", Name="tabDettaglioOrdiniCliente")]
	public partial class tabDettaglioOrdiniCliente : EntityObject {
		#region Factory Method
    
		/// <summary>
		/// Create a new tabDettaglioOrdiniCliente object.
		/// </summary>
		/// <param name="idOrdine">Initial value of the idOrdine property.</param>
		/// <param name="idRiga">Initial value of the idRiga property.</param>
		public static tabDettaglioOrdiniCliente CreatetabDettaglioOrdiniCliente(global::System.Int32 idOrdine, global::System.Int32 idRiga) {
			// Builds a detached entity with only its key filled in. For example,
			// CreatetabDettaglioOrdiniCliente(10, 3) yields idOrdine 10 and idRiga 3, while
			// Barcode, Quantita, every price and every date stay null. The object is not tracked
			// by any context until one adds or attaches it.
			tabDettaglioOrdiniCliente tabDettaglioOrdiniCliente = new tabDettaglioOrdiniCliente();
			// Assigning through the property rather than the field runs the full setter. On a
			// fresh object the old value is 0, so any non-zero id passes the equality guard and
			// raises the change reports. An id of 0 leaves the setter doing nothing.
			tabDettaglioOrdiniCliente.idOrdine = idOrdine;
			tabDettaglioOrdiniCliente.idRiga = idRiga;
			// Returned object has no state beyond the two key fields; all other backing fields
			// keep their type defaults.
			return tabDettaglioOrdiniCliente;
		}
		#endregion
		#region Simple Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 idOrdine
		{
			get
			{
				// Reading returns the stored field directly and never touches the change tracker.
				return _idOrdine;
			}
			set
			{
				// Only the two key setters compare before reporting. Assigning the value already
				// held, such as 10 over 10, skips both hooks and both change reports, so nothing
				// is recorded as changed.
				if (_idOrdine != value)
				{
					OnidOrdineChanging(value);
					// Must come before the assignment so the tracker can still read the current
					// value and keep it as the original. Moving it after the assignment would make
					// the tracker see the new value as the old one.
					ReportPropertyChanging("idOrdine");
					// For a non-nullable Int32, SetValidValue passes the value through unchanged.
					// The call matters more in the string setters, where its flag decides whether
					// null is accepted.
					_idOrdine = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idOrdine");
					// The Changed hook runs last, after the framework has been told of the change.
					// Any implementation of it therefore sees the new value already stored and the
					// property already reported.
					OnidOrdineChanged();
				}
			}
		}
		/// <summary>
		/// Backing store for idOrdine. Writing it directly instead of through the property would
		/// bypass both the hooks and change tracking.
		/// </summary>
		private global::System.Int32 _idOrdine;
		/// <summary>
		/// Partial method declared without a body. If no part of the class supplies one, the
		/// language drops each call to it, so the setter does no extra work.
		/// </summary>
		partial void OnidOrdineChanging(global::System.Int32 value);
		partial void OnidOrdineChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 idRiga
		{
			get
			{
				return _idRiga;
			}
			set
			{
				// Same equality guard as idOrdine. Together the two values form the entity key, so
				// order 10 row 3 and order 10 row 4 are distinct rows.
				if (_idRiga != value)
				{
					OnidRigaChanging(value);
					ReportPropertyChanging("idRiga");
					// Like the other key, the value is stored as given; nothing here checks that
					// it is positive or unique.
					_idRiga = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idRiga");
					OnidRigaChanged();
				}
			}
		}
		/// <summary>
		/// Backing store for idRiga, the second half of the key.
		/// </summary>
		private global::System.Int32 _idRiga;
		partial void OnidRigaChanging(global::System.Int32 value);
		partial void OnidRigaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String Barcode
		{
			get
			{
				return _Barcode;
			}
			set
			{
				// Unlike the key setters, there is no equality check. Assigning the same Barcode
				// twice still runs both hooks and raises both change reports each time.
				OnBarcodeChanging(value);
				ReportPropertyChanging("Barcode");
				// The second argument true declares the value nullable, so SetValidValue accepts
				// null here instead of rejecting it. All string setters in this class pass true.
				_Barcode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Barcode");
				OnBarcodeChanged();
			}
		}
		/// <summary>
		/// Backing field stays null until a value is assigned or loaded.
		/// </summary>
		private global::System.String _Barcode;
		partial void OnBarcodeChanging(global::System.String value);
		partial void OnBarcodeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Int32> idArticolo
		{
			get
			{
				return _idArticolo;
			}
			set
			{
				OnidArticoloChanging(value);
				ReportPropertyChanging("idArticolo");
				// The nullable overload lets null through, so clearing idArticolo stores null
				// rather than 0.
				_idArticolo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idArticolo");
				OnidArticoloChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _idArticolo;
		partial void OnidArticoloChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnidArticoloChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DescrizioneArticolo
		{
			get
			{
				return _DescrizioneArticolo;
			}
			set
			{
				OnDescrizioneArticoloChanging(value);
				ReportPropertyChanging("DescrizioneArticolo");
				// Description text is stored as given. It is not derived from idArticolo, and the
				// two can differ.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Quantita
		{
			get
			{
				return _Quantita;
			}
			set
			{
				OnQuantitaChanging(value);
				ReportPropertyChanging("Quantita");
				// No range check is made on the double, so negative values, zero or NaN are stored
				// as assigned.
				_Quantita = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Quantita");
				OnQuantitaChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Quantita;
		partial void OnQuantitaChanging(global::System.Nullable<global::System.Double> value);
		partial void OnQuantitaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String UM
		{
			get
			{
				return _UM;
			}
			set
			{
				OnUMChanging(value);
				ReportPropertyChanging("UM");
				// Unit of measure is free text with null allowed; nothing ties it to Quantita
				// beyond storage in the same row.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> PrezzoNettoIva
		{
			get
			{
				return _PrezzoNettoIva;
			}
			set
			{
				OnPrezzoNettoIvaChanging(value);
				ReportPropertyChanging("PrezzoNettoIva");
				// Stored on its own. Nothing in this class computes it from Prezzo, AliquotaIva or
				// the discounts, so callers must keep those values consistent themselves.
				_PrezzoNettoIva = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PrezzoNettoIva");
				OnPrezzoNettoIvaChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _PrezzoNettoIva;
		partial void OnPrezzoNettoIvaChanging(global::System.Nullable<global::System.Double> value);
		partial void OnPrezzoNettoIvaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Prezzo
		{
			get
			{
				return _Prezzo;
			}
			set
			{
				OnPrezzoChanging(value);
				ReportPropertyChanging("Prezzo");
				// Changing Prezzo does not update PrezzoNettoIva, PrezzoUnitario or any total in
				// this row.
				_Prezzo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Prezzo");
				OnPrezzoChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Prezzo;
		partial void OnPrezzoChanging(global::System.Nullable<global::System.Double> value);
		partial void OnPrezzoChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> AliquotaIva
		{
			get
			{
				return _AliquotaIva;
			}
			set
			{
				OnAliquotaIvaChanging(value);
				ReportPropertyChanging("AliquotaIva");
				// Rate is held as a nullable double beside the string CodiceIva; the class does
				// not link or check the two against each other.
				_AliquotaIva = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AliquotaIva");
				OnAliquotaIvaChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _AliquotaIva;
		partial void OnAliquotaIvaChanging(global::System.Nullable<global::System.Double> value);
		partial void OnAliquotaIvaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Sconto1
		{
			get
			{
				return _Sconto1;
			}
			set
			{
				OnSconto1Changing(value);
				ReportPropertyChanging("Sconto1");
				// The four discount fields are independent nullable doubles. None of them is
				// applied to a price or total by this class, and null and 0 stay distinct values.
				_Sconto1 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Sconto1");
				OnSconto1Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Sconto1;
		partial void OnSconto1Changing(global::System.Nullable<global::System.Double> value);
		partial void OnSconto1Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Sconto2
		{
			get
			{
				return _Sconto2;
			}
			set
			{
				OnSconto2Changing(value);
				ReportPropertyChanging("Sconto2");
				// Same pattern as Sconto1: stored as given, with no link to the other discounts.
				_Sconto2 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Sconto2");
				OnSconto2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Sconto2;
		partial void OnSconto2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnSconto2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Sconto3
		{
			get
			{
				return _Sconto3;
			}
			set
			{
				OnSconto3Changing(value);
				ReportPropertyChanging("Sconto3");
				// Stored as given, with no link to the other discounts.
				_Sconto3 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Sconto3");
				OnSconto3Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Sconto3;
		partial void OnSconto3Changing(global::System.Nullable<global::System.Double> value);
		partial void OnSconto3Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Sconto4
		{
			get
			{
				return _Sconto4;
			}
			set
			{
				OnSconto4Changing(value);
				ReportPropertyChanging("Sconto4");
				// Last of the four discount fields; also stored without any calculation.
				_Sconto4 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Sconto4");
				OnSconto4Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Sconto4;
		partial void OnSconto4Changing(global::System.Nullable<global::System.Double> value);
		partial void OnSconto4Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> PrezzoUnitario
		{
			get
			{
				return _PrezzoUnitario;
			}
			set
			{
				OnPrezzoUnitarioChanging(value);
				ReportPropertyChanging("PrezzoUnitario");
				// Stored, not derived: assigning Quantita and Prezzo does not fill it in.
				_PrezzoUnitario = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PrezzoUnitario");
				OnPrezzoUnitarioChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _PrezzoUnitario;
		partial void OnPrezzoUnitarioChanging(global::System.Nullable<global::System.Double> value);
		partial void OnPrezzoUnitarioChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DettaglioNota
		{
			get
			{
				return _DettaglioNota;
			}
			set
			{
				OnDettaglioNotaChanging(value);
				ReportPropertyChanging("DettaglioNota");
				// Note text with null allowed, stored exactly as passed.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String Evasa
		{
			get
			{
				return _Evasa;
			}
			set
			{
				OnEvasaChanging(value);
				ReportPropertyChanging("Evasa");
				// Kept as a nullable string rather than a boolean, so any text, including null, is
				// accepted without interpretation.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Single> Consegnato
		{
			get
			{
				return _Consegnato;
			}
			set
			{
				OnConsegnatoChanging(value);
				ReportPropertyChanging("Consegnato");
				// This field is Single while the other quantities are Double. A caller holding a
				// Double must narrow it, keeping only about seven significant digits.
				_Consegnato = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Consegnato");
				OnConsegnatoChanged();
			}
		}
		private global::System.Nullable<global::System.Single> _Consegnato;
		partial void OnConsegnatoChanging(global::System.Nullable<global::System.Single> value);
		partial void OnConsegnatoChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> DataCreaz
		{
			get
			{
				return _DataCreaz;
			}
			set
			{
				OnDataCreazChanging(value);
				ReportPropertyChanging("DataCreaz");
				// Creation date and creation time live in two separate nullable DateTime fields.
				// No setter combines them or keeps them in step.
				_DataCreaz = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataCreaz");
				OnDataCreazChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DataCreaz;
		partial void OnDataCreazChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataCreazChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> OraCreaz
		{
			get
			{
				return _OraCreaz;
			}
			set
			{
				OnOraCreazChanging(value);
				ReportPropertyChanging("OraCreaz");
				// Holds a full DateTime even though only the time part may be meaningful; the
				// class does not strip the date.
				_OraCreaz = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraCreaz");
				OnOraCreazChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _OraCreaz;
		partial void OnOraCreazChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnOraCreazChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> DataArrivo
		{
			get
			{
				return _DataArrivo;
			}
			set
			{
				OnDataArrivoChanging(value);
				ReportPropertyChanging("DataArrivo");
				// Stored as assigned; no setter fills it in from other values.
				_DataArrivo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataArrivo");
				OnDataArrivoChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DataArrivo;
		partial void OnDataArrivoChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataArrivoChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Int32> Riga
		{
			get
			{
				return _Riga;
			}
			set
			{
				OnRigaChanging(value);
				ReportPropertyChanging("Riga");
				// This nullable Riga is separate from the key idRiga, so setting one leaves the
				// other unchanged.
				_Riga = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Riga");
				OnRigaChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _Riga;
		partial void OnRigaChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnRigaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String CodiceIva
		{
			get
			{
				return _CodiceIva;
			}
			set
			{
				OnCodiceIvaChanging(value);
				ReportPropertyChanging("CodiceIva");
				// Code string with null allowed; the class never checks it against AliquotaIva.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String UM2
		{
			get
			{
				return _UM2;
			}
			set
			{
				OnUM2Changing(value);
				ReportPropertyChanging("UM2");
				// Second unit of measure, paired with Quantita2. No conversion to or from UM and
				// Quantita happens here.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Quantita2
		{
			get
			{
				return _Quantita2;
			}
			set
			{
				OnQuantita2Changing(value);
				ReportPropertyChanging("Quantita2");
				// Stored independently of Quantita; changing one never changes the other.
				_Quantita2 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Quantita2");
				OnQuantita2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Quantita2;
		partial void OnQuantita2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnQuantita2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> dataAgg
		{
			get
			{
				return _dataAgg;
			}
			set
			{
				OndataAggChanging(value);
				ReportPropertyChanging("dataAgg");
				// No setter stamps this automatically. It changes only when a caller or a query
				// load assigns it.
				_dataAgg = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("dataAgg");
				OndataAggChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _dataAgg;
		partial void OndataAggChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OndataAggChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String UtenteUltimoAccesso
		{
			get
			{
				return _UtenteUltimoAccesso;
			}
			set
			{
				OnUtenteUltimoAccessoChanging(value);
				ReportPropertyChanging("UtenteUltimoAccesso");
				// Stored like any other nullable string; it is not filled in automatically when
				// other properties change.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String Annotazioni
		{
			get
			{
				return _Annotazioni;
			}
			set
			{
				OnAnnotazioniChanging(value);
				ReportPropertyChanging("Annotazioni");
				// Free text with null allowed, stored exactly as given.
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Int64> idMultiRow
		{
			get
			{
				return _idMultiRow;
			}
			set
			{
				OnidMultiRowChanging(value);
				ReportPropertyChanging("idMultiRow");
				// The only Int64 property in the class. The nullable overload lets a missing value
				// stay null instead of 0.
				_idMultiRow = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idMultiRow");
				OnidMultiRowChanged();
			}
		}
		private global::System.Nullable<global::System.Int64> _idMultiRow;
		partial void OnidMultiRowChanging(global::System.Nullable<global::System.Int64> value);
		partial void OnidMultiRowChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> TotaleNettoSconto
		{
			get
			{
				return _TotaleNettoSconto;
			}
			set
			{
				OnTotaleNettoScontoChanging(value);
				ReportPropertyChanging("TotaleNettoSconto");
				// Totals are stored, not computed. Changing Quantita, Prezzo or a discount leaves
				// TotaleNettoSconto as it was until a caller assigns it again.
				_TotaleNettoSconto = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TotaleNettoSconto");
				OnTotaleNettoScontoChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _TotaleNettoSconto;
		partial void OnTotaleNettoScontoChanging(global::System.Nullable<global::System.Double> value);
		partial void OnTotaleNettoScontoChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Imponibile
		{
			get
			{
				return _Imponibile;
			}
			set
			{
				OnImponibileChanging(value);
				ReportPropertyChanging("Imponibile");
				// Stored amount, with no calculation from the other price fields.
				_Imponibile = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Imponibile");
				OnImponibileChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Imponibile;
		partial void OnImponibileChanging(global::System.Nullable<global::System.Double> value);
		partial void OnImponibileChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Iva
		{
			get
			{
				return _Iva;
			}
			set
			{
				OnIvaChanging(value);
				ReportPropertyChanging("Iva");
				// Stored tax amount, distinct from the rate in AliquotaIva; neither is computed
				// from the other here.
				_Iva = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Iva");
				OnIvaChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Iva;
		partial void OnIvaChanging(global::System.Nullable<global::System.Double> value);
		partial void OnIvaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Volume
		{
			get
			{
				return _Volume;
			}
			set
			{
				OnVolumeChanging(value);
				ReportPropertyChanging("Volume");
				// Stored as given with no unit or range check, like the other measures.
				_Volume = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Volume");
				OnVolumeChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Volume;
		partial void OnVolumeChanging(global::System.Nullable<global::System.Double> value);
		partial void OnVolumeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Double> Peso
		{
			get
			{
				return _Peso;
			}
			set
			{
				OnPesoChanging(value);
				ReportPropertyChanging("Peso");
				// Last mapped column. Like every non-key setter, it reports a change even when the
				// new weight equals the current one.
				_Peso = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Peso");
				OnPesoChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Peso;
		partial void OnPesoChanging(global::System.Nullable<global::System.Double> value);
		partial void OnPesoChanged();

		#endregion
    
	}

}
