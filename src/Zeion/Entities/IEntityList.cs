using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Define una lista de entidades que se obtiene a partir de las filas de un data reader.
    /// </summary>
    public interface IEntityList
    {
        /// <summary>
        /// Obtiene las filas del conjunto especificado por el parametro <paramref name="reader"/>.
        /// </summary>
        void Extract(IDataReader reader);
    }
}
