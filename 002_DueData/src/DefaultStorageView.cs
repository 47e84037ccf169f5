/*
 * Maps one DefaultStorageView row as an Entity Framework entity keyed by IdMagazzino, with every
 * other column nullable. Each setter notifies the inherited tracker around its write, and only the
 * key setter skips this when the value is unchanged. The factory sets just the key and leaves the
 * five other properties null.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="DefaultStorageView")]
    public class DefaultStorageView : EntityObject
    {
        /// <summary>
        /// Only the key is required because every other property accepts null, so the returned
        /// object holds null in Magazzino, Locked, dataAgg, UtenteUltimoAccesso and codice.
        /// </summary>
        public static DefaultStorageView CreateDefaultStorageView(int idMagazzino)
        {
            DefaultStorageView defaultStorageView = new DefaultStorageView();
            defaultStorageView.IdMagazzino = idMagazzino;
            return defaultStorageView;
        }
        private int _IdMagazzino;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                // The equality guard means assigning the current IdMagazzino reports no change.
                if (_IdMagazzino != value)
                {
                    ReportPropertyChanging("IdMagazzino");
                    _IdMagazzino = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdMagazzino");
                }
            }
        }
        private string _Magazzino;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Magazzino
        {
            get
            {
                return _Magazzino;
            }
            set
            {
                ReportPropertyChanging("Magazzino");
                // Passing true lets SetValidValue store null, matching IsNullable=true; the
                // culture entities pass false for their strings and reject null.
                _Magazzino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Magazzino");
            }
        }
        private string _Locked;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                // Locked is held as a nullable string, not a bool, and its content is stored as
                // given with no parsing.
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private Nullable<System.DateTime> _dataAgg;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                // Nullable DateTime keeps null as null here instead of turning it into
                // DateTime.MinValue.
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private string _UtenteUltimoAccesso;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _codice;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string codice
        {
            get
            {
                return _codice;
            }
            set
            {
                // Like every non-key setter in this class, this reports a change on each
                // assignment, including an unchanged or null value.
                ReportPropertyChanging("codice");
                _codice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codice");
            }
        }
    }
}
