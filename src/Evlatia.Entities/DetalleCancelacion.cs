using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    /// <summary>
    /// Line of a cancellation holding the article, branch, quantity, status, and a dacion price and
    /// amount.
    /// </summary>
    public class DetalleCancelacion : Auditoria
    {
        private UInt32 _idCancelacion;
        private UInt32 _idArticulo;
        private UInt32 _idSucursal;
        /// <summary>
        /// Cantidad is unsigned. Nothing in this class ties it to the quantity of the original sale
        /// line.
        /// </summary>
        private UInt32 _cantidad;
        private string _descripcion;
        private Status _status;
        private decimal _precio_dacion;
        private decimal _importe_dacion;

        #region Constructores
        public DetalleCancelacion()
        {
            _idCancelacion = 0;
            _idArticulo = 0;
            _idSucursal = 0;
            _cantidad = 0;
            _descripcion = String.Empty;
            // ACTIVO is the default for new objects. Extract separately passes "A" to StatusHelper
            // as its fallback, so changing one does not change the other.
            _status = Status.ACTIVO;
            _precio_dacion = Decimal.Zero;
            _importe_dacion = Decimal.Zero;
        }

        public DetalleCancelacion(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Obtiene o establece el identificador único del registro de la cancelación.
        /// </summary>
        public UInt32 IdCancelacion
        {
            get { return _idCancelacion; }
            set { _idCancelacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador del registro del artículo del detalle.
        /// </summary>
        public UInt32 IdArticulo
        {
            get { return _idArticulo; }
            set { _idArticulo = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador del registro de la sucursal del detalle.
        /// </summary>
        public UInt32 IdSucursal
        {
            get { return _idSucursal; }
            set { _idSucursal = value; }
        }

        /// <summary>
        /// Obtiene o establece la cantidad de unidades del detalle.
        /// </summary>
        public UInt32 Cantidad
        {
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripcion del detalle.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece el status del registro del detalle.
        /// </summary>
        public Status Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Precio_dacion and importe_dacion are independent stored values. Neither is computed from
        /// the other or from Cantidad in this class.
        /// </summary>
        public decimal Precio_dacion
        {
            get { return _precio_dacion; }
            set { _precio_dacion = value; }
        }

        public decimal importe_dacion
        {
            get { return _importe_dacion; }
            set { _importe_dacion = value; }
        }
        #endregion

        #region Métodos públicos
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);

            _idCancelacion = Entity.GetUInt(reader, "IdCancelacion");
            _idArticulo = Entity.GetUInt(reader, "IdArticulo");
            _idSucursal = Entity.GetUInt(reader, "IdSucursal");
            _cantidad = Entity.GetUInt(reader, "Cantidad");
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            _status = StatusHelper.FromReader(reader, "CveStatus", "A");
            // The columns are "Precio_Dacion" and "Importe_Dacion", which differ in casing from
            // the properties.
            _precio_dacion = Entity.GetDecimal(reader, "Precio_Dacion", Decimal.Zero);
            _importe_dacion = Entity.GetDecimal(reader, "Importe_Dacion", Decimal.Zero);
        }
        #endregion
    }
}
