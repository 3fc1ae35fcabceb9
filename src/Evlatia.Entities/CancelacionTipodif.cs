/*
 * Maps one data-reader row onto a record that pairs a cancellation with two sale identifiers and
 * two unit counts. It adds nothing beyond plain fields and the shared Auditoria extraction.
 * CancelacionTipodifs builds one per row, and a caller can also create an empty instance whose
 * fields all start at zero.
 */
using System;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    public class CancelacionTipodif : Auditoria
    {
        private UInt32 _idVenta;
        private UInt32 _idCancelacion;
        private UInt32 _idVenta2;
        private UInt32 _cantidadventa;
        private UInt32 _cantidadcancelada;

        #region Constructores
        public CancelacionTipodif()
        {
            _idVenta = 0;
            _idCancelacion = 0;
            _idVenta2 = 0;
            _cantidadventa = 0;
            _cantidadcancelada = 0;
        }

        /// <summary>
        /// Fills the instance from the reader's current row, so the caller must already have
        /// advanced the reader with Read, as CancelacionTipodifs.Extract does before each
        /// construction.
        /// </summary>
        public CancelacionTipodif(IDataReader reader)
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

        public UInt32 IdCancelacion
        {
            get { return _idCancelacion; }
            set { _idCancelacion = value; }
        }

        public UInt32 IdVenta2
        {
            get { return _idVenta2; }
            set { _idVenta2 = value; }
        }

        public UInt32 cantidadventa
        {
            get { return _cantidadventa; }
            set { _cantidadventa = value; }
        }

        public UInt32 cantidadcancelada
        {
            get { return _cantidadcancelada; }
            set { _cantidadcancelada = value; }
        }

        #endregion

        #region Métodos públicos
        public override void Extract(IDataReader reader)
        {
            // The inherited columns are read first, so this override only adds the five unsigned
            // columns below on top of whatever base.Extract reads.
            base.Extract(reader);

            _idVenta = Entity.GetUInt(reader, "IdVenta");
            _idCancelacion = Entity.GetUInt(reader, "IdCancelacion");
            _idVenta2 = Entity.GetUInt(reader, "IdVenta2");
            _cantidadventa = Entity.GetUInt(reader, "cantidadventa");
            _cantidadcancelada = Entity.GetUInt(reader, "cantidadcancelada");

        }
        #endregion
    }
}
