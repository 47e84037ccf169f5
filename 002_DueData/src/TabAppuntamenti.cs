/*
 * Defines TabAppuntamenti, an Entity Framework entity whose properties map one-to-one onto scalar
 * properties of the conceptual type named in its EdmEntityType attribute. Every property follows
 * one pattern: the getter returns a private backing field, and the setter wraps the assignment
 * between ReportPropertyChanging and ReportPropertyChanged. That lets the inherited EntityObject
 * change tracking and its property-change events see each write. Only idAppuntamento is marked as
 * the entity key and declared non-nullable; all other properties are declared nullable.
 * CreateTabAppuntamenti builds an instance with just the key filled, and the DataContract and
 * DataMember attributes let DataContractSerializer carry the whole object.
 */
namespace Due.Data
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabAppuntamenti")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class TabAppuntamenti : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		/// <summary>
		/// Create a new TabAppuntamenti object.
		/// </summary>
		public static TabAppuntamenti CreateTabAppuntamenti(long idAppuntamento)
		{
			// The object initializer goes through the idAppuntamento setter, not the field, so
			// every other property starts out null. Because _idAppuntamento starts at 0, passing 0
			// makes the setter's inequality test false and reports nothing. Passing 42 reports a
			// change from 0 to 42 before any context tracks the object.
			return new TabAppuntamenti
			{
				idAppuntamento = idAppuntamento,
			};
		}
		#endregion
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public long idAppuntamento
		{
			// Reading the key only returns the field and does not touch the change tracker.
			get
			{
				return _idAppuntamento;
			}
			set
			{
				// Only the key setter compares before writing, so assigning the current value is a
				// no-op. For example, setting 7 on an entity whose key is already 7 raises no
				// events and leaves its tracked state untouched.
				if (_idAppuntamento != value)
				{
					// Reported before the field changes so the change tracker can still read and
					// keep the old key value. Because this property is the EntityKeyProperty, the
					// tracker sees this call as an attempt to change the key.
					ReportPropertyChanging("idAppuntamento");
					// The key column is declared IsNullable=false, and a long cannot hold null
					// anyway, so any long value, including 0 or a negative number, reaches the
					// field.
					_idAppuntamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					// Reported after the field holds the new value, completing the pair that the
					// tracker and PropertyChanged subscribers rely on. Dropping either call would
					// leave the tracker's view and the field out of step.
					ReportPropertyChanged("idAppuntamento");
				}
			}
		}
		/// <summary>
		/// Assigning this field directly, rather than through the property, skips both
		/// notifications, so the change tracker never learns of the new key.
		/// </summary>
		private long _idAppuntamento;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> OraInizio
		{
			get
			{
				return _OraInizio;
			}
			set
			{
				// Non-key setters report without comparing, so writing the same OraInizio value
				// again still raises PropertyChanging and PropertyChanged. Handlers bound to these
				// events should expect such repeats.
				ReportPropertyChanging("OraInizio");
				// A null is accepted and stored, which matches IsNullable=true in the attribute
				// above.
				_OraInizio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraInizio");
			}
		}
		/// <summary>
		/// Backing field for OraInizio; writes that bypass the property are invisible to change
		/// tracking.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _OraInizio;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> OraFine
		{
			get
			{
				return _OraFine;
			}
			set
			{
				// Nothing here ties OraFine to OraInizio, so any ordering between the two values,
				// such as an end after a start, is left to the code that sets them.
				ReportPropertyChanging("OraFine");
				_OraFine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraFine");
			}
		}
		private global::System.Nullable<global::System.DateTime> _OraFine;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Descrizione
		{
			get
			{
				return _Descrizione;
			}
			set
			{
				ReportPropertyChanging("Descrizione");
				// The second argument true tells SetValidValue that this string may be null, so
				// Descrizione can be cleared to null. Its attribute likewise declares
				// IsNullable=true.
				_Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Descrizione");
			}
		}
		/// <summary>
		/// Backing string for Descrizione; null and an empty string are held as different values.
		/// </summary>
		private string _Descrizione;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Note1
		{
			get
			{
				return _Note1;
			}
			set
			{
				ReportPropertyChanging("Note1");
				// Follows the same nullable-string rule as Descrizione, so null is kept rather
				// than turned into an empty string.
				_Note1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note1");
			}
		}
		private string _Note1;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> Priorita
		{
			get
			{
				return _Priorita;
			}
			set
			{
				ReportPropertyChanging("Priorita");
				// Any int or null is stored as given; for example, -5 or int.MaxValue passes
				// through unchanged because this class does no range check.
				_Priorita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Priorita");
			}
		}
		private global::System.Nullable<int> _Priorita;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> tipoAppuntamento
		{
			get
			{
				return _tipoAppuntamento;
			}
			set
			{
				ReportPropertyChanging("tipoAppuntamento");
				// Stored as a plain nullable int; nothing in this class checks it against a list
				// of allowed values.
				_tipoAppuntamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("tipoAppuntamento");
			}
		}
		private global::System.Nullable<int> _tipoAppuntamento;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Citta
		{
			get
			{
				return _Citta;
			}
			set
			{
				ReportPropertyChanging("Citta");
				// Null is permitted through the true argument, matching IsNullable=true in the
				// attribute.
				_Citta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Citta");
			}
		}
		private string _Citta;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> Meeting
		{
			get
			{
				return _Meeting;
			}
			set
			{
				ReportPropertyChanging("Meeting");
				// A nullable bool has three states: true, false, and null for "not set". In C#,
				// Meeting == true is false when Meeting is null, so a null and a false both fail
				// that test.
				_Meeting = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Meeting");
			}
		}
		private global::System.Nullable<bool> _Meeting;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> Privato
		{
			get
			{
				return _Privato;
			}
			set
			{
				ReportPropertyChanging("Privato");
				// Uses the same three-state nullable bool as Meeting; callers must decide how they
				// treat null.
				_Privato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Privato");
			}
		}
		private global::System.Nullable<bool> _Privato;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> idPersonale
		{
			get
			{
				return _idPersonale;
			}
			set
			{
				ReportPropertyChanging("idPersonale");
				// Holds a bare long id with no navigation property in this class, so setting it
				// does not check that any matching row exists.
				_idPersonale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idPersonale");
			}
		}
		private global::System.Nullable<long> _idPersonale;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NoteInterne
		{
			get
			{
				return _NoteInterne;
			}
			set
			{
				ReportPropertyChanging("NoteInterne");
				// Nullable string handled like the other text properties; the true argument lets
				// null through.
				_NoteInterne = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NoteInterne");
			}
		}
		private string _NoteInterne;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cliente
		{
			get
			{
				return _Cliente;
			}
			set
			{
				ReportPropertyChanging("Cliente");
				// Cliente and idCliente are separate properties set independently, so changing one
				// never updates the other.
				_Cliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Cliente");
			}
		}
		private string _Cliente;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Referente
		{
			get
			{
				return _Referente;
			}
			set
			{
				ReportPropertyChanging("Referente");
				// Stored as given, null included, under the same rule as the other strings.
				_Referente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Referente");
			}
		}
		private string _Referente;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> idOperatore
		{
			get
			{
				return _idOperatore;
			}
			set
			{
				ReportPropertyChanging("idOperatore");
				// Plain nullable id; no relationship is declared for it in this class.
				_idOperatore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idOperatore");
			}
		}
		private global::System.Nullable<long> _idOperatore;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> preavviso
		{
			get
			{
				return _preavviso;
			}
			set
			{
				ReportPropertyChanging("preavviso");
				// Holds a nullable long with no unit or range enforced here, so any long,
				// including negative values, is kept.
				_preavviso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("preavviso");
			}
		}
		private global::System.Nullable<long> _preavviso;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> idCliente
		{
			get
			{
				return _idCliente;
			}
			set
			{
				ReportPropertyChanging("idCliente");
				// Like idPersonale, this is a bare id, and it is not linked to the Cliente text.
				_idCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idCliente");
			}
		}
		private global::System.Nullable<long> _idCliente;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> IdStatoAppuntamento
		{
			get
			{
				return _IdStatoAppuntamento;
			}
			set
			{
				ReportPropertyChanging("IdStatoAppuntamento");
				_IdStatoAppuntamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IdStatoAppuntamento");
			}
		}
		private global::System.Nullable<long> _IdStatoAppuntamento;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NoteStatoAppuntamento
		{
			get
			{
				return _NoteStatoAppuntamento;
			}
			set
			{
				ReportPropertyChanging("NoteStatoAppuntamento");
				// Text kept alongside IdStatoAppuntamento but set separately, so updating one does
				// not clear or change the other.
				_NoteStatoAppuntamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NoteStatoAppuntamento");
			}
		}
		private string _NoteStatoAppuntamento;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataCreaz
		{
			get
			{
				return _DataCreaz;
			}
			set
			{
				ReportPropertyChanging("DataCreaz");
				// Date and time of creation are split across DataCreaz and OraCreaz. Nothing in
				// this class fills or combines them, so callers set both.
				_DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataCreaz");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DataCreaz;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> OraCreaz
		{
			get
			{
				return _OraCreaz;
			}
			set
			{
				ReportPropertyChanging("OraCreaz");
				// Nothing here checks that this value agrees with DataCreaz.
				_OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraCreaz");
			}
		}
		private global::System.Nullable<global::System.DateTime> _OraCreaz;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataAgg
		{
			get
			{
				return _DataAgg;
			}
			set
			{
				ReportPropertyChanging("DataAgg");
				// This setter does not update DataAgg automatically on other changes; the value
				// changes only when it is assigned.
				_DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataAgg");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DataAgg;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> OraAgg
		{
			get
			{
				return _OraAgg;
			}
			set
			{
				ReportPropertyChanging("OraAgg");
				// Paired with DataAgg in the same way OraCreaz is paired with DataCreaz.
				_OraAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraAgg");
			}
		}
		private global::System.Nullable<global::System.DateTime> _OraAgg;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string UtenteUltimoAccesso
		{
			get
			{
				return _UtenteUltimoAccesso;
			}
			set
			{
				ReportPropertyChanging("UtenteUltimoAccesso");
				// Nullable string; the true argument to SetValidValue permits null.
				_UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UtenteUltimoAccesso");
			}
		}
		private string _UtenteUltimoAccesso;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> Confermato
		{
			get
			{
				return _Confermato;
			}
			set
			{
				ReportPropertyChanging("Confermato");
				// Three-state nullable bool; null is a value distinct from false.
				_Confermato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Confermato");
			}
		}
		private global::System.Nullable<bool> _Confermato;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<long> idStatoEsecuzioneAppuntamento
		{
			get
			{
				return _idStatoEsecuzioneAppuntamento;
			}
			set
			{
				ReportPropertyChanging("idStatoEsecuzioneAppuntamento");
				// The lowercase id prefix here must stay matched by the reported name string for
				// change tracking to record the property.
				_idStatoEsecuzioneAppuntamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idStatoEsecuzioneAppuntamento");
			}
		}
		private global::System.Nullable<long> _idStatoEsecuzioneAppuntamento;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idTestataCartaLavoro
		{
			get
			{
				return _idTestataCartaLavoro;
			}
			set
			{
				ReportPropertyChanging("idTestataCartaLavoro");
				// Declared as a nullable int, while several other ids here are nullable longs, so
				// copying one of those longs into this property needs a narrowing conversion.
				_idTestataCartaLavoro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idTestataCartaLavoro");
			}
		}
		private global::System.Nullable<int> _idTestataCartaLavoro;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> Esportato
		{
			get
			{
				return _Esportato;
			}
			set
			{
				ReportPropertyChanging("Esportato");
				// Nullable bool whose value is changed only by explicit assignment; no other
				// property in this class sets it.
				_Esportato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Esportato");
			}
		}
		private global::System.Nullable<bool> _Esportato;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> Assegnato
		{
			get
			{
				return _Assegnato;
			}
			set
			{
				ReportPropertyChanging("Assegnato");
				// Independent of idPersonale and idOperatore; setting either of those does not
				// change this flag.
				_Assegnato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Assegnato");
			}
		}
		private global::System.Nullable<bool> _Assegnato;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataUltimoContatto
		{
			get
			{
				return _DataUltimoContatto;
			}
			set
			{
				ReportPropertyChanging("DataUltimoContatto");
				// Stored as given, null included, with no relation enforced to the creation or
				// update dates.
				_DataUltimoContatto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataUltimoContatto");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DataUltimoContatto;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idTestataMessaggio
		{
			get
			{
				return _idTestataMessaggio;
			}
			set
			{
				ReportPropertyChanging("idTestataMessaggio");
				// Nullable int like idTestataCartaLavoro; it passes through SetValidValue and both
				// notifications in the same order as every other non-key property.
				_idTestataMessaggio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idTestataMessaggio");
			}
		}
		/// <summary>
		/// Backing field for the final property; like every other field here, writing it directly
		/// bypasses change reporting.
		/// </summary>
		private global::System.Nullable<int> _idTestataMessaggio;
		#endregion
	}
}
