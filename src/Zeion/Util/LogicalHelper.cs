using System;
using System.Data;
using Zeion.Entities;

namespace Zeion.Util
{
    /// <summary>
    /// Define un valor lógico de sí o no.
    /// </summary>
    public enum Logical
    {
        Yes,
        No
    }

    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con valores Logical.
    /// </summary>
    public class LogicalHelper
    {
        #region Métodos
        /// <summary>
        /// Obtiene el valor de la enumeración Logical a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir: "S" o "N".</param>
        /// <returns>Valor de la enumeración Logical convertido o No si no es posible convertir.</returns>
        public static Logical FromString(string value)
        {
            return string.Equals(value, "S", StringComparison.OrdinalIgnoreCase) ? Logical.Yes : Logical.No;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración Logical a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string del valor.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración Logical convertido o No si no es posible convertir.</returns>
        public static Logical FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
