using System;
using System.Text;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la propiedad Type.
    /// </summary>
    public class TipoVentaHelper
    {
        #region Métodos

        /// <summary>
        /// Obtiene la representación string del valor especificado de la enumeración TipoVenta.
        /// </summary>
        /// <param name="value">Valor de la enumeración TipoVenta a convertir.</param>
        /// <returns>Cadena que representa el valor de la enumeración TipoVenta convertido.</returns>
        public static string ToString(TipoVenta value)
        {
            // Maps each sale type to a two-letter code. Any other value gives "0", which
            // FromString turns into MENUDEO rather than the original value.
            switch (value)
            {
                case TipoVenta.APARTADO:
                    return "AP";
                case TipoVenta.COMISIONES:
                    return "CO";
                case TipoVenta.MENUDEO:
                    return "ME";
                case TipoVenta.MAYOREO:
                    return "MA";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Obtiene el valor de la enumeración TipoVenta a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración TipoVenta convertido o MENUDEO si no es posible convertir.</returns>
        public static TipoVenta FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Uppercasing lets "me", "ME" and "menudeo" all resolve to MENUDEO.
                value = value.ToUpper();
                // Full member names resolve here. Two-letter codes are not names and are handled
                // by the switch.
                if (Enum.IsDefined(typeof(TipoVenta), value)) return (TipoVenta)Enum.Parse(typeof(TipoVenta), value);
                switch (value)
                {
                    case "AP":
                        return TipoVenta.APARTADO;
                    case "CO":
                        return TipoVenta.COMISIONES;
                    case "ME":
                        return TipoVenta.MENUDEO;
                    case "MA":
                        return TipoVenta.MAYOREO;
                }
            }

            // Null, empty and unrecognized input all return MENUDEO, so an unknown type is
            // indistinguishable from a real MENUDEO value.
            return TipoVenta.MENUDEO;
        }
        /// <summary>
        /// Obtiene el valor de la enumeración TipoVenta a partir de la representación string del objeto especificado.
        /// </summary>
        /// <param name="value">Objeto que contiene la representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración TipoVenta convertido o MENUDEO si no es posible convertir.</returns>
        public static TipoVenta FromString(object value)
        {
            // Non-string objects, such as DBNull, become null through as and give MENUDEO.
            return FromString(value as string);
        }
        /// <summary>
        /// Obtiene el valor de la enumeración TipoVenta a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración TipoVenta convertido o MENUDEO si no es posible convertir.</returns>
        public static TipoVenta FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "ME")
        {
            // The default column is "CveTipo" with fallback "ME". A missing value and an unknown
            // code both end as MENUDEO.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
