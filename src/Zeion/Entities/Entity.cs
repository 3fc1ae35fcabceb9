using System;
using System.Data;
using System.Globalization;

namespace Zeion.Entities
{
    /// <summary>
    /// Representa la base de toda entidad que se obtiene a partir de un registro de datos.
    /// </summary>
    public class Entity
    {
        private UInt32 _id;

        #region Propiedades
        /// <summary>
        /// Obtiene o establece el identificador único del registro.
        /// </summary>
        public UInt32 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Lee los datos de la entidad a partir del registro actual del data reader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene los datos a leer.</param>
        public virtual void Extract(IDataReader reader)
        {
            _id = GetUInt(reader, "Id");
        }

        /// <summary>
        /// Obtiene el valor string del campo especificado o el valor por defecto si es nulo o no existe.
        /// </summary>
        public static string GetString(IDataReader reader, string name, string defaultValue)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor UInt32 del campo especificado o el valor por defecto si es nulo o no existe.
        /// </summary>
        public static UInt32 GetUInt(IDataReader reader, string name, UInt32 defaultValue = 0)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor Int32 del campo especificado o el valor por defecto si es nulo o no existe.
        /// </summary>
        public static Int32 GetInt(IDataReader reader, string name, Int32 defaultValue)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor decimal del campo especificado o el valor por defecto si es nulo o no existe.
        /// </summary>
        public static decimal GetDecimal(IDataReader reader, string name, decimal defaultValue)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor DateTime del campo especificado o DateTime.MinValue si es nulo o no existe.
        /// </summary>
        public static DateTime GetDateTime(IDataReader reader, string name)
        {
            object value = GetValue(reader, name);
            return value == null ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Obtiene el valor del campo cuyo nombre coincide sin distinguir mayúsculas,
        /// o nulo si el valor es DBNull o el data reader no contiene el campo.
        /// </summary>
        private static object GetValue(IDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return reader.IsDBNull(i) ? null : reader.GetValue(i);
            }
            return null;
        }
        #endregion
    }
}
