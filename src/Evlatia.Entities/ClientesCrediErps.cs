/*
 * Loads ClientesCrediErp rows from a data reader into a list, keeping the reader's row order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
    public class ClientesCrediErps : List<ClientesCrediErp>, IEntityList
    {
        #region Constructores
        public ClientesCrediErps()
        {
        }

        public ClientesCrediErps(Int32 capacity)
            : base(capacity)
        {
        }

        public ClientesCrediErps(IEnumerable<ClientesCrediErp> list)
            : base(list)
        {
        }

        public ClientesCrediErps(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Método públicos
        /// <summary>
        /// Loops until Read returns false, creating one ClientesCrediErp per row and appending it
        /// after any existing items. An empty reader yields no new entries, and the reader is not
        /// closed here.
        /// </summary>
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del data reader especificado.");
            while (reader.Read())
            {
                Add(new ClientesCrediErp(reader));
            }
        }
        #endregion
    }
}
