/*
 * Carries one customer or prospect row: person names, a business name, contact lists, loan amounts
 * and a postal address, each copied from a named column of a data reader by Extract. Values are
 * kept as read: birth and registration dates stay strings, and telephones and emails each live in
 * one string field. A default instance starts with empty strings and zero numbers, except sexo and
 * tipo, which start at 1. ClientesCrediErps builds one instance per reader row through the reader
 * constructor.
 */
using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    /// <summary>
    /// Derives from Auditoria, so every instance also carries the inherited fields that
    /// base.Extract reads.
    /// </summary>
    public class ClientesCrediErp : Auditoria
    {
        private string _Nombre;
        private string _SegundoNombre;
        private string _Paterno;
        private string _Materno;
        private string _RazonSocial;
        /// <summary>
        /// Kept as text exactly as the column gives it; no date parsing happens anywhere in this
        /// class, so any format check belongs to whoever reads or writes it.
        /// </summary>
        private string _fechanacimiento;

        private UInt32 _sexo;
        private UInt32 _tipo;

        private string _telefonos;
        private string _correos;

        /// <summary>
        /// Signed, unlike the other identifiers, and read with GetInt rather than GetUInt, so it
        /// can hold negative values.
        /// </summary>
        private Int32 _nidprospecto;
        private string _dfecharegistro;
        private string _snombrecompleto;

        private UInt32 _nidconvenio;
        private UInt32 _nidproducto;
        /// <summary>
        /// Amounts use decimal, so they keep exact cents with no binary rounding.
        /// </summary>
        private decimal _nimportesolicitado;
        private decimal _nmontodispuesto;

        private string _Sestado;
        private string _Sestatus;

        /// <summary>
        /// Address parts are stored separately, each as free text, including the postal code and
        /// street numbers, so no numeric or format validation applies to them.
        /// </summary>
        private string _Scalle;
        private string _Snumeroext;
        private string _Snumeroint;
        private string _Scp;
        private string _SColonia;
        private string _sestadolug;
        private string _sMunicipio;

        #region Constructores
        public ClientesCrediErp()
        {
            _Nombre = String.Empty;
            _SegundoNombre = String.Empty;
            _Paterno = String.Empty;
            _Materno = String.Empty;
            _RazonSocial = String.Empty;
            _fechanacimiento = String.Empty;

            // Both start at 1 here, while Extract passes 0 as the fallback argument for the same
            // columns, so an instance built empty and one read from a row can differ on these two
            // fields when the column supplies no value.
            _sexo = 1;
            _tipo = 1;

            _telefonos = String.Empty;
            _correos = String.Empty;

            _nidprospecto = 0;
            _dfecharegistro = String.Empty;

            _snombrecompleto = String.Empty;

            _nidconvenio = 0;
            _nidproducto = 0;
            _nimportesolicitado = 0;
            _nmontodispuesto = 0;

            _Sestado = String.Empty;
            _Sestatus = String.Empty;

            _Scalle = String.Empty;
            _Snumeroext = String.Empty;
            _Snumeroint = String.Empty;
            _Scp = String.Empty;
            _SColonia = String.Empty;
            _sestadolug = String.Empty;
            _sMunicipio = String.Empty;
        }

        /// <summary>
        /// Does not run the parameterless constructor, so every field comes from Extract and the
        /// defaults above play no part; the reader must already sit on the row to copy.
        /// </summary>
        public ClientesCrediErp(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        public string SegundoNombre
        {
            get { return _SegundoNombre; }
            set { _SegundoNombre = value; }
        }

        public string Paterno
        {
            get { return _Paterno; }
            set { _Paterno = value; }
        }

        public string Materno
        {
            get { return _Materno; }
            set { _Materno = value; }
        }


        public string RazonSocial
        {
            get { return _RazonSocial; }
            set { _RazonSocial = value; }
        }


        public string fechanacimiento
        {
            get { return _fechanacimiento; }
            set { _fechanacimiento = value; }
        }


        /// <summary>
        /// Unsigned, and neither this property nor Extract limits it to any set of codes, so
        /// whatever GetUInt returns is stored directly.
        /// </summary>
        public UInt32 sexo
        {
            get { return _sexo; }
            set { _sexo = value; }
        }

        public UInt32 tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        public string telefonos
        {
            get { return _telefonos; }
            set { _telefonos = value; }
        }

        public string correos
        {
            get { return _correos; }
            set { _correos = value; }
        }


        public Int32 nidprospecto
        {
            get { return _nidprospecto; }
            set { _nidprospecto = value; }
        }


        public string dfecharegistro
        {
            get { return _dfecharegistro; }
            set { _dfecharegistro = value; }
        }


        public string snombrecompleto
        {
            get { return _snombrecompleto; }
            set { _snombrecompleto = value; }
        }

        public UInt32 nidconvenio
        {
            get { return _nidconvenio; }
            set { _nidconvenio = value; }
        }

        public UInt32 nidproducto
        {
            get { return _nidproducto; }
            set { _nidproducto = value; }
        }

        public decimal nimportesolicitado
        {
            get { return _nimportesolicitado; }
            set { _nimportesolicitado = value; }
        }

        public decimal nmontodispuesto
        {
            get { return _nmontodispuesto; }
            set { _nmontodispuesto = value; }
        }


        public string Sestado
        {
            get { return _Sestado; }
            set { _Sestado = value; }
        }


        public string Sestatus
        {
            get { return _Sestatus; }
            set { _Sestatus = value; }
        }


        public string Scalle
        {
            get { return _Scalle; }
            set { _Scalle = value; }
        }

        /// <summary>
        /// The property name is shortened to Snumext while the field and column keep the longer
        /// Snumeroext, so code that binds by property name must use Snumext.
        /// </summary>
        public string Snumext
        {
            get { return _Snumeroext; }
            set { _Snumeroext = value; }
        }


        public string Snumeroint
        {
            get { return _Snumeroint; }
            set { _Snumeroint = value; }
        }


        public string Scp
        {
            get { return _Scp; }
            set { _Scp = value; }
        }

        public string Scolonia
        {
            get { return _SColonia; }
            set { _SColonia = value; }
        }

        public string Sestadolug
        {
            get { return _sestadolug; }
            set { _sestadolug = value; }
        }

        public string SMunicipio
        {
            get { return _sMunicipio; }
            set { _sMunicipio = value; }
        }

        #endregion



        #region Métodos públicos
        /// <summary>
        /// Copies each field by column name; the names passed here, such as Sexo, Scolonia and
        /// smunicipio, must match the columns of the query feeding the reader, since they are the
        /// only link between the two.
        /// </summary>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _Nombre = Entity.GetString(reader, "Nombre", string.Empty);
            _SegundoNombre = Entity.GetString(reader, "SegundoNombre", string.Empty);
            _Paterno = Entity.GetString(reader, "Paterno", string.Empty);
            _Materno = Entity.GetString(reader, "Materno", string.Empty);
            _RazonSocial = Entity.GetString(reader, "RazonSocial", string.Empty);
            _fechanacimiento = Entity.GetString(reader, "fechanacimiento", string.Empty);

            _sexo = Entity.GetUInt(reader, "Sexo", 0);
            _tipo = Entity.GetUInt(reader, "tipo", 0);

            _telefonos = Entity.GetString(reader, "telefonos", string.Empty);
            _correos = Entity.GetString(reader, "correos", string.Empty);

            _nidprospecto = Entity.GetInt(reader, "nidprospecto", 0);
            _dfecharegistro = Entity.GetString(reader, "dfecharegistro", string.Empty);

            _snombrecompleto = Entity.GetString(reader, "snombrecompleto", string.Empty);

            _nidconvenio = Entity.GetUInt(reader, "nidconvenio", 0);
            _nidproducto = Entity.GetUInt(reader, "nidproducto", 0);
            // Both amounts fall back to Decimal.Zero, matching their defaults in the parameterless
            // constructor.
            _nimportesolicitado = Entity.GetDecimal(reader, "nimportesolicitado", Decimal.Zero);
            _nmontodispuesto = Entity.GetDecimal(reader, "nmontodispuesto", Decimal.Zero);

            _Sestado = Entity.GetString(reader, "Sestado", string.Empty);
            _Sestatus = Entity.GetString(reader, "Sestatus", string.Empty);

            _Scalle = Entity.GetString(reader, "Scalle", string.Empty);
            _Snumeroext = Entity.GetString(reader, "Snumeroext", string.Empty);
            _Snumeroint = Entity.GetString(reader, "Snumeroint", string.Empty);
            _Scp = Entity.GetString(reader, "Scp", string.Empty);
            // The column is spelled Scolonia while the field is _SColonia; only the string here
            // has to match the reader's column.
            _SColonia = Entity.GetString(reader, "Scolonia", string.Empty);
            _sestadolug = Entity.GetString(reader, "sestadolug", string.Empty);
            _sMunicipio = Entity.GetString(reader, "smunicipio", string.Empty);
        }
        #endregion
    }
}
