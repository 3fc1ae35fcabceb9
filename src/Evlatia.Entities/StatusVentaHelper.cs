using System;
using System.Text;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la propiedad Status.
    /// </summary>
    public class StatusVentaHelper
    {
        #region Métodos

        /// <summary>
        /// Obtiene la representación string del valor especificado de la enumeración StatusVenta.
        /// </summary>
        /// <param name="value">Valor de la enumeración StatusVenta a convertir.</param>
        /// <returns>Cadena que representa el valor de la enumeración StatusVenta convertido.</returns>
        public static string ToString(StatusVenta value)
        {
            // Handles single values only. A value combining several members matches no case and
            // returns "0"; use ToMixedString for combinations.
            switch (value)
            {
                case StatusVenta.NO_PROCESADA:
                    return "N";
                case StatusVenta.PROCESADA:
                    return "P";
                case StatusVenta.AUTORIZADA:
                    return "A";
                case StatusVenta.CANCELADA:
                    return "C";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// Obtiene la representación de una combinación de valores de la enumeración StatusVenta.
        /// </summary>
        /// <param name="value">Combinación de valores de la enumeración StatusVenta a convertir.</param>
        /// <returns>Cadena que representa la combinación de valores de la enumeración StatusVenta convertidos.</returns>
        public static string ToMixedString(StatusVenta value)
        {
            // Numero only decides whether a comma is needed. Codes always come out in the order C,
            // A, N, P regardless of how the value was combined; for example, PROCESADA | CANCELADA
            // gives "C,P".
            int Numero = 0;
            StringBuilder Cadena = new StringBuilder();

            if (value == StatusVenta.TODOS)
                return "0";
            else
            {
                if ((value & StatusVenta.CANCELADA) == StatusVenta.CANCELADA)
                {
                    Cadena.Append("C");
                    Numero++;
                }

                if ((value & StatusVenta.AUTORIZADA) == StatusVenta.AUTORIZADA)
                {
                    if (Numero > 0) Cadena.Append(",A"); else Cadena.Append("A");
                    Numero++;
                }

                if ((value & StatusVenta.NO_PROCESADA) == StatusVenta.NO_PROCESADA)
                {
                    if (Numero > 0) Cadena.Append(",N"); else Cadena.Append("N");
                    Numero++;
                }

                if ((value & StatusVenta.PROCESADA) == StatusVenta.PROCESADA)
                {
                    if (Numero > 0) Cadena.Append(",P"); else Cadena.Append("P");
                    Numero++;
                }

                // If none of the four tests match, the result is an empty string rather than "0".
                return Cadena.ToString();
            }
        }


        /// <summary>
        /// Obtiene el valor de la enumeración StatusVenta a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración StatusVenta convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusVenta FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Uppercasing makes names and codes case-insensitive, so "a" and "autorizada" both
                // give AUTORIZADA.
                value = value.ToUpper();
                // Only member names match here. A comma list such as "C,P" from ToMixedString is
                // not a name and matches no code either, so it comes back as NO_PROCESADA.
                if (Enum.IsDefined(typeof(StatusVenta), value)) return (StatusVenta)Enum.Parse(typeof(StatusVenta), value);
                switch (value)
                {
                    case "N":
                        return StatusVenta.NO_PROCESADA;
                    case "P":
                        return StatusVenta.PROCESADA;
                    case "A":
                        return StatusVenta.AUTORIZADA;
                    case "C":
                        return StatusVenta.CANCELADA;
                }
            }

            // Null, empty and unknown codes all give NO_PROCESADA.
            return StatusVenta.NO_PROCESADA;
        }
        /// <summary>
        /// Obtiene el valor de la enumeración StatusVenta a partir de la representación string del objeto especificado.
        /// </summary>
        /// <param name="value">Objeto que contiene la representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración StatusVenta convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusVenta FromString(object value)
        {
            // Non-string objects, such as DBNull, become null and yield NO_PROCESADA.
            return FromString(value as string);
        }
        /// <summary>
        /// Obtiene el valor de la enumeración StatusVenta a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración StatusVenta convertido o NO_PROCESADA si no es posible convertir.</returns>
        public static StatusVenta FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // By default reads "CveStatus" with fallback "N", so a missing value and an unknown
            // code give the same result.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
