/*
 * Extends a sale detail line with an available-units count, Disponibles; reading a row fills only
 * the inherited DetalleVenta fields.
 */
using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    public class DetalleVentaInstalacion : DetalleVenta
    {
        private UInt32 _disponibles;


        #region Constructores
        public DetalleVentaInstalacion()
        {
            _disponibles = 0;
        }

        /// <summary>
        /// Runs DetalleVenta's parameterless constructor first, then Extract, so Disponibles stays
        /// 0 after reading a row.
        /// </summary>
        public DetalleVentaInstalacion(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades
        public UInt32 Disponibles
        {
            get { return _disponibles; }
            set { _disponibles = value; }
        }
        #endregion

        #region Métodos públicos
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
        }
        #endregion
    }
}
