/*
 * Turns a data reader's rows into a list of Cancelacionordenesverificar records, one entry per
 * row, in reader order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    public class Cancelacionordenesverificars : List<Cancelacionordenesverificar>, IEntityList
    {
        #region Constructores
        public Cancelacionordenesverificars()
        {
        }

        public Cancelacionordenesverificars(Int32 capacity)
            : base(capacity)
        {
        }

        public Cancelacionordenesverificars(IEnumerable<Cancelacionordenesverificar> list)
            : base(list)
        {
        }

        /// <summary>
        /// Reads every remaining row at construction time, so the reader must be open and
        /// positioned before its first unread row.
        /// </summary>
        public Cancelacionordenesverificars(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Método públicos
        /// <summary>
        /// New rows are appended after existing items and nothing is cleared, so calling Extract
        /// twice with different readers concatenates both results.
        /// </summary>
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del data reader especificado.");
            while (reader.Read())
            {
                Add(new Cancelacionordenesverificar(reader));
            }
        }
        #endregion
    }
}
