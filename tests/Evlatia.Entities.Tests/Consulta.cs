using System;
using System.Data;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// Construye el data reader que devolvería una consulta con las columnas y filas especificadas.
    /// </summary>
    internal static class Consulta
    {
        public static IDataReader Reader(string[] columnas, params object[][] filas)
        {
            DataTable table = new DataTable();
            // Columns are typed object so each value keeps the type it was given, such as int or
            // decimal, and the entities must convert it themselves.
            foreach (string columna in columnas) table.Columns.Add(columna, typeof(object));
            // Each row's values fill the columns in order, and a row with more values than columns
            // is rejected.
            foreach (object[] fila in filas) table.Rows.Add(fila);
            return table.CreateDataReader();
        }
    }
}
