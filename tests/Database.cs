/*
 * Test fixture that gives each instance its own database. It creates a temporary folder, points
 * GX_DATABASE and GX_DEBUGDIR at it, and runs the schema.sql copied beside the test binaries.
 * Helpers then insert companies and invoices and read back an invoice's stored id.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

// The settings GX_DATABASE and GX_DEBUGDIR are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Tests
{
   /// <summary>
   /// A new database made from the shipped schema, which the program's settings point at.
   /// </summary>
   public class Database
   {
      /// <summary>
      /// A new GUID per instance keeps each test's database and log files apart.
      /// </summary>
      public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

      public Database( )
      {
         Directory.CreateDirectory(Folder);
         // LoadDataStores reads this setting when it is called, so a Database must be created
         // before any context loads its stores.
         Environment.SetEnvironmentVariable("GX_DATABASE", Path.Combine(Folder, "facturas.db"));
         Environment.SetEnvironmentVariable("GX_DEBUGDIR", Folder);
         Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "src", "schema.sql")));
      }

      public object Exec( string sql, params object[] values )
      {
         using ( SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "facturas.db")) )
         {
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            for ( int i = 0; i < values.Length; i++ )
            {
               // Values bind positionally as :p0, :p1 and so on, and a null becomes SQL NULL.
               command.Parameters.Add(new SqliteParameter(":p" + i, values[i] ?? DBNull.Value));
            }
            // ExecuteScalar gives the first column of the first row, or null when there is no row.
            return command.ExecuteScalar();
         }
      }

      public void Empresa( long empresaId, long ruc, string instalacion )
      {
         Exec("INSERT INTO Empresa (EmpresaId, EmpresaRUC) VALUES (:p0, :p1)", empresaId, ruc);
         Exec("INSERT INTO EmpresaInstalacion (EmpresaId, EmpresaInstalacionID) VALUES (:p0, :p1)", empresaId, instalacion);
      }

      public void Factura( long empresaId, string fechaAlta, long cabId, string estado = "AC", int externa = 0, int sincronizada = 0, string idUnico = null )
      {
         // The signed XML is "<CFE>" plus the header id and the addendum is "adenda " plus it,
         // which the tests assert on. The defaults make an active, internal, unsynchronized
         // invoice with no id.
         Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FECabEstadoFactura, FEFacturaEsExterna, FEFacturaSincronizada, FEFacturaIdUnico, FEXMLFirmadoSinSobre, FEAdenda)" +
            " VALUES (:p0, :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8)", empresaId, fechaAlta, cabId, estado, externa, sincronizada, idUnico, "<CFE>" + cabId + "</CFE>", "adenda " + cabId);
      }

      public string IdUnico( long empresaId, string fechaAlta, long cabId )
      {
         // The "as string" cast turns both a missing row and a NULL id into null.
         return Exec("SELECT FEFacturaIdUnico FROM FEFactura WHERE EmpresaId = :p0 AND FEFechaAlta = :p1 AND FECabId = :p2", empresaId, fechaAlta, cabId) as string;
      }
   }
}
