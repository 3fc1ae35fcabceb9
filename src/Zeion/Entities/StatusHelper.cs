using System;
using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Define los posibles estatus de un registro.
    /// </summary>
    public enum Status
    {
        ACTIVO,
        INACTIVO
    }

    /// <summary>
    /// Representa métodos auxiliares que son utilizados para trabajar con la propiedad Status.
    /// </summary>
    public class StatusHelper
    {
        #region Métodos
        /// <summary>
        /// Obtiene el valor de la enumeración Status a partir de la representación string especificada.
        /// </summary>
        /// <param name="value">Representación string del valor a convertir.</param>
        /// <returns>Valor de la enumeración Status convertido o ACTIVO si no es posible convertir.</returns>
        public static Status FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(Status), value)) return (Status)Enum.Parse(typeof(Status), value);
                switch (value)
                {
                    case "A":
                        return Status.ACTIVO;
                    case "I":
                        return Status.INACTIVO;
                }
            }

            return Status.ACTIVO;
        }

        /// <summary>
        /// Obtiene el valor de la enumeración Status a partir de la instancia del objeto IDataReader especificado.
        /// </summary>
        /// <param name="reader">Instancia de IDataReader que contiene la representación string de la enumeración.</param>
        /// <param name="name">Nombre del campo a buscar en la instancia del data reader.</param>
        /// <param name="defaultValue">Valor string por defecto a utilizar.</param>
        /// <returns>Valor de la enumeración Status convertido o ACTIVO si no es posible convertir.</returns>
        public static Status FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
