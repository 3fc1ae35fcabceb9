using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    /// <summary>
    /// Sale line with quantities, prices, discount, tax and amount. Importe is stored as read or
    /// set and is never computed from the other figures here.
    /// </summary>
    public class DetalleVenta : Auditoria
    {
        private UInt32 _idVenta;
        private UInt32 _idArticulo;
        private UInt32 _idDescuento;
        private UInt32 _cantidad;
        /// <summary>
        /// Units of Cantidad already cancelled. Both are unsigned, and this class does not enforce
        /// Cancelados &lt;= Cantidad; any bound comes from the data.
        /// </summary>
        private UInt32 _cancelados;
        private decimal _costoUnitario;
        private decimal _precioUnitario;
        private decimal _precioPolitica;
        private decimal _descuento;
        private decimal _impuesto;
        private decimal _importe;
        private string _descripcion;
        private string _resumen;
        private TipoEntrega _tipoEntrega;
        private OrigenPrecio _origenPrecio;
        private TipoArticulo _tipo;
        private Status _status;

        #region Constructores
        public DetalleVenta()
        {
            _idVenta = 0;
            _idArticulo = 0;
            _idDescuento = 0;
            _cantidad = 0;
            _cancelados = 0;
            _costoUnitario = Decimal.Zero;
            _precioUnitario = Decimal.Zero;
            _precioPolitica = Decimal.Zero;
            _descuento = Decimal.Zero;
            _impuesto = Decimal.Zero;
            _importe = Decimal.Zero;
            _descripcion = String.Empty;
            _resumen = String.Empty;
            // These enum defaults apply only to new objects. Extract uses its own fallback codes
            // ("S", "PRECIOS", "P", "A"), and the two sets are maintained separately.
            _tipoEntrega = TipoEntrega.TIENDA;
            _origenPrecio = OrigenPrecio.PRECIOS;
            _tipo = TipoArticulo.PRODUCTO;
            _status = Status.ACTIVO;
        }

        public DetalleVenta(IDataReader reader)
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
        /// Obtiene o establece el identificador del registro del artículo del detalle.
        /// </summary>
        public UInt32 IdArticulo
        {
            get { return _idArticulo; }
            set { _idArticulo = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador del registro del descuento del detalle.
        /// </summary>
        public UInt32 IdDescuento
        {
            get { return _idDescuento; }
            set { _idDescuento = value; }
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
        /// Obtiene o establece las unidades que han sido canceladas de la venta.
        /// </summary>
        public UInt32 Cancelados
        {
            get { return _cancelados; }
            set { _cancelados = value; }
        }

        /// <summary>
        /// Obtiene o establece el costo unitario del artículo del detalle.
        /// </summary>
        public decimal CostoUnitario
        {
            get { return _costoUnitario; }
            set { _costoUnitario = value; }
        }

        /// <summary>
        /// Obtiene o establece el precio unitario del artículo del detalle.
        /// </summary>
        public decimal PrecioUnitario
        {
            get { return _precioUnitario; }
            set { _precioUnitario = value; }
        }

        /// <summary>
        /// Obtiene o establece el precio politica del artículo del detalle.
        /// </summary>
        public decimal PrecioPolitica
        {
            get { return _precioPolitica; }
            set { _precioPolitica = value; }
        }

        /// <summary>
        /// Obtiene o establece el descuento otorgado en el detalle.
        /// </summary>
        public decimal Descuento
        {
            get { return _descuento; }
            set { _descuento = value; }
        }

        /// <summary>
        /// Obtiene o establece el impuesto cobrado en el detalle.
        /// </summary>
        public decimal Impuesto
        {
            get { return _impuesto; }
            set { _impuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece el importe total del detalle.
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripcion completa del articulo capturada en el detalle.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripcion corta del articulo capturada en el detalle.
        /// </summary>
        public string Resumen
        {
            get { return _resumen; }
            set { _resumen = value; }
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
        /// Obtiene o establece el tipo de entrega del producto del detalle.
        /// </summary>
        public TipoEntrega TipoEngrega
        {
            get { return _tipoEntrega; }
            set { _tipoEntrega = value; }
        }

        /// <summary>
        /// Obtiene o establece el origen del precio utilizado en el detalle.
        /// </summary>
        public OrigenPrecio OrigenPrecio
        {
            get { return _origenPrecio; }
            set { _origenPrecio = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de artículo del detalla.
        /// </summary>
        public TipoArticulo Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        #endregion

        #region Métodos públicos
        public override void Extract(IDataReader reader)
        {
            // base.Extract runs first so the Auditoria columns come from the same current row.
            base.Extract(reader);

            _idVenta = Entity.GetUInt(reader, "IdVenta");
            _idArticulo = Entity.GetUInt(reader, "IdArticulo");
            _idDescuento = Entity.GetUInt(reader, "IdDescuento");
            _cantidad = Entity.GetUInt(reader, "Cantidad");
            _cancelados = Entity.GetUInt(reader, "Cancelados");
            _costoUnitario = Entity.GetDecimal(reader, "CostoUnitario", Decimal.Zero);
            _precioUnitario = Entity.GetDecimal(reader, "PrecioUnitario", Decimal.Zero);
            _precioPolitica = Entity.GetDecimal(reader, "PrecioPolitica", Decimal.Zero);
            _descuento = Entity.GetDecimal(reader, "Descuento", Decimal.Zero);
            _impuesto = Entity.GetDecimal(reader, "Impuesto", Decimal.Zero);
            _importe = Entity.GetDecimal(reader, "Importe", Decimal.Zero);
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            // Resumen is filled from column "DescripcionCorta", not from a column named Resumen.
            _resumen = Entity.GetString(reader, "DescripcionCorta", string.Empty);
            _tipoEntrega = TipoEntregaHelper.FromReader(reader, "CveEntrega", "S");
            // Unlike the other enum columns, the fallback here is a full word, "PRECIOS", rather
            // than a short code.
            _origenPrecio = OrigenPrecioHelper.FromReader(reader, "OrigenPrecio", "PRECIOS");
            _tipo = TipoArticuloHelper.FromReader(reader, "CveTipo", "P");
            // The status column is written here as "cvestatus", while the other entities use
            // "CveStatus".
            _status = StatusHelper.FromReader(reader, "cvestatus", "A");
        }
        #endregion
    }
}
