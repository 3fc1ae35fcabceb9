using System;
using System.Text;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la propiedad Status.
    /// </summary>
    public class StatusCancelacionHelper
    {
        #region Métodos

        /// <summary>
        /// Obtiene la representación string del valor especificado de la enumeración StatusCancelacion.
        /// </summary>
        /// <param name="value">Valor de la enumeración StatusCancelacion a convertir.</param>
        /// <returns>Cadena que representa el valor de la enumeración StatusCancelacion convertido.</returns>
        public static string ToString(StatusCancelacion value)
        {
            // Maps each status to its one-letter code. Any other value returns "0", which
            // FromString does not map back; it turns into NO_PROCESADA.
            switch (value)
            {
                case StatusCancelacion.NO_PROCESADA:
                    return "N";
                case StatusCancelacion.PROCESADA:
                    return "P";
                case StatusCancelacion.CANCELADA:
                    return "C";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Obtiene el valor de la enumeración StatusCancelacion a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración StatusCancelacion convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusCancelacion FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Uppercasing makes names and codes case-insensitive: "p", "P" and "procesada" all
                // give PROCESADA.
                value = value.ToUpper();
                // IsDefined with a string matches member names only. Full names resolve here,
                // one-letter codes fall through to the switch, and a numeric string such as "1"
                // matches neither.
                if (Enum.IsDefined(typeof(StatusCancelacion), value)) return (StatusCancelacion)Enum.Parse(typeof(StatusCancelacion), value);
                switch (value)
                {
                    case "N":
                        return StatusCancelacion.NO_PROCESADA;
                    case "P":
                        return StatusCancelacion.PROCESADA;
                    case "C":
                        return StatusCancelacion.CANCELADA;
                }
            }

            // Null, empty and unrecognized input all land here. A bad code therefore cannot be
            // told apart from an unprocessed record.
            return StatusCancelacion.NO_PROCESADA;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración StatusCancelacion a partir de la representación string del objeto especificado.
        /// </summary>
        /// <param name="value">Objeto que contiene la representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración StatusCancelacion convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusCancelacion FromString(object value)
        {
            // Anything that is not a string, such as DBNull, becomes null through as and yields
            // NO_PROCESADA.
            return FromString(value as string);
        }

        /// <summary>
        /// Obtiene el valor de la enumeración StatusCancelacion a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración StatusCancelacion convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusCancelacion FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // By default reads column "CveStatus" with fallback "N", so a missing value also gives
            // NO_PROCESADA.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
