using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Define los tipos de entrega del producto de un detalle de venta.
    /// </summary>
    public enum TipoEntrega
    {
        TIENDA,
        DOMICILIO
    }

    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la enumeración TipoEntrega.
    /// </summary>
    public class TipoEntregaHelper
    {
        #region Métodos
        /// <summary>
        /// Obtiene el valor de la enumeración TipoEntrega a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración TipoEntrega convertido o TIENDA si no es posible convertir.</returns>
        public static TipoEntrega FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(TipoEntrega), value)) return (TipoEntrega)Enum.Parse(typeof(TipoEntrega), value);
                switch (value)
                {
                    case "S":
                        return TipoEntrega.TIENDA;
                    case "D":
                        return TipoEntrega.DOMICILIO;
                }
            }

            return TipoEntrega.TIENDA;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración TipoEntrega a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración TipoEntrega convertido o TIENDA si no es posible convertir.</returns>
        public static TipoEntrega FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
