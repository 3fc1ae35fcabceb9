using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Define el origen del precio utilizado en un detalle de venta.
    /// </summary>
    public enum OrigenPrecio
    {
        PRECIOS,
        POLITICA
    }

    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la enumeración OrigenPrecio.
    /// </summary>
    public class OrigenPrecioHelper
    {
        #region Métodos
        /// <summary>
        /// Obtiene el valor de la enumeración OrigenPrecio a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración OrigenPrecio convertido o PRECIOS si no es posible convertir.</returns>
        public static OrigenPrecio FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(OrigenPrecio), value)) return (OrigenPrecio)Enum.Parse(typeof(OrigenPrecio), value);
            }

            return OrigenPrecio.PRECIOS;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración OrigenPrecio a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración OrigenPrecio convertido o PRECIOS si no es posible convertir.</returns>
        public static OrigenPrecio FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
