using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Define los tipos de artículo de un detalle de venta.
    /// </summary>
    public enum TipoArticulo
    {
        PRODUCTO,
        SERVICIO
    }

    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la enumeración TipoArticulo.
    /// </summary>
    public class TipoArticuloHelper
    {
        #region Métodos
        /// <summary>
        /// Obtiene el valor de la enumeración TipoArticulo a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración TipoArticulo convertido o PRODUCTO si no es posible convertir.</returns>
        public static TipoArticulo FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(TipoArticulo), value)) return (TipoArticulo)Enum.Parse(typeof(TipoArticulo), value);
                switch (value)
                {
                    case "P":
                        return TipoArticulo.PRODUCTO;
                    case "S":
                        return TipoArticulo.SERVICIO;
                }
            }

            return TipoArticulo.PRODUCTO;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración TipoArticulo a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración TipoArticulo convertido o PRODUCTO si no es posible convertir.</returns>
        public static TipoArticulo FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
