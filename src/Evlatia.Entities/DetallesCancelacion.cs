/*
 * Builds the DetalleCancelacion lines of a cancellation from a data reader, one line per row;
 * Cancelacion exposes such a list through its Detalles property.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    public class DetallesCancelacion : List<DetalleCancelacion>, IEntityList
    {
        #region Constructores
        public DetallesCancelacion()
        {
        }

        public DetallesCancelacion(Int32 capacity)
            : base(capacity)
        {
        }

        public DetallesCancelacion(IEnumerable<DetalleCancelacion> list)
            : base(list)
        {
        }

        public DetallesCancelacion(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Método públicos
        /// <summary>
        /// Each loop step moves the reader forward one row and lets the DetalleCancelacion
        /// constructor copy it. Existing items are kept, and the reader stays open for the caller.
        /// </summary>
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del data reader especificado.");
            while (reader.Read())
            {
                Add(new DetalleCancelacion(reader));
            }
        }
        #endregion
    }
}
