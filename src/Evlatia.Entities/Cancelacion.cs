using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    /// <summary>
    /// Cancellation header read from one data reader row. Extract never fills Detalles or Venta, so
    /// they stay null until a caller assigns them.
    /// </summary>
    public class Cancelacion : Auditoria
    {
        private UInt32 _idVenta;
        private string _observaciones;
        private StatusCancelacion _status;
        private string _mensaje;
        private string _CveTipoCancel;
        /// <summary>
        /// Obtiene o establece el detalle de la cancelación.
        /// </summary>
        public DetallesCancelacion Detalles { get; set; }
        public Venta Venta { get; set; }
        #region Constructores
        public Cancelacion()
        {
            _idVenta = 0;
            _observaciones = string.Empty;
            _status = StatusCancelacion.NO_PROCESADA;
            _mensaje = String.Empty;
            _CveTipoCancel = String.Empty;
        }

        /// <summary>
        /// Extract assigns every field, so an object built from a reader gets none of the values
        /// set by the parameterless constructor.
        /// </summary>
        public Cancelacion(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Obtiene o establece el identificador único del registro de la venta.
        /// </summary>
        public UInt32 IdVenta
        {
            get { return _idVenta; }
            set { _idVenta = value; }
        }
        /// <summary>
        /// Obtiene o establece las observaciones de la cancelación.
        /// </summary>
        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value; }
        }

        /// <summary>
        /// Obtiene o establece el mensaje de la cancelación.
        /// </summary>
        public string mensaje
        {
            get { return _mensaje; }
            set { _mensaje = value; }
        }

        public string CveTipoCancel
        {
            get { return _CveTipoCancel; }
            set { _CveTipoCancel = value; }
        }
        /// <summary>
        /// Obtiene o establece el status del registro de la cancelación.
        /// </summary>
        public StatusCancelacion Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion

        #region Métodos públicos
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);

            _idVenta = Entity.GetUInt(reader, "IdVenta");
            _observaciones = Entity.GetString(reader, "Observaciones", string.Empty);
            // "N" is the fallback code passed to the helper. Any code the helper does not
            // recognize also becomes NO_PROCESADA, so a missing status and an unknown one look the
            // same.
            _status = StatusCancelacionHelper.FromReader(reader, "CveStatus", "N");
            _mensaje = Entity.GetString(reader, "mensaje", string.Empty);
            // Column names here are matched as written; renaming a column in the query requires
            // the same change in this method.
            _CveTipoCancel = Entity.GetString(reader, "CveTipoCancel", string.Empty);
        }
        #endregion
    }
}
