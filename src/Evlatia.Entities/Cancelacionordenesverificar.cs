/*
 * Holds a single text column, ordenes, read from a data-reader row on top of the Auditoria fields;
 * a new instance starts with an empty string.
 */
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class Cancelacionordenesverificar : Auditoria
    {
        private string _ordenes;

        #region Constructores
        public Cancelacionordenesverificar()
        {
            _ordenes = "";
        }

        public Cancelacionordenesverificar(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades

        public string ordenes
        {
            get { return _ordenes; }
            set { _ordenes = value; }
        }
        #endregion




        #region Métodos públicos
        /// <summary>
        /// base.Extract runs first, so the inherited fields are set before the one column this
        /// class adds.
        /// </summary>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _ordenes = Entity.GetString(reader, "ordenes", string.Empty);

        }
        #endregion
    }
}
