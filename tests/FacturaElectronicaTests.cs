/*
 * Tests facturaelectronica_bc on a fresh database for each test. The db field initializer runs
 * before the constructor body, so GX_DATABASE already points at the new file when the context
 * loads its stores. Company 1 gets header 57, and header 1 belongs to company 9, which has no
 * company row.
 */
using System;
using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs.Tests
{
   public class FacturaElectronicaTests
   {
      readonly Database db = new Database();
      readonly facturaelectronica_bc factura;

      public FacturaElectronicaTests( )
      {
         IGxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         factura = new facturaelectronica_bc(context);
         db.Empresa(1, 210000000012, "INST01");
         db.Factura(1, "2026-12-13", 57);
         db.Factura(9, "2026-12-13", 1);
      }

      void Load( long empresaId, long cabId )
      {
         // Every load uses 2026-12-13, the date the constructor inserted.
         factura.LoadKey(new Object[] {empresaId, new DateTime(2026, 12, 13), cabId});
      }

      [Fact]
      public void ExistingHeaderLoadsInUpdateModeWithItsSignedXml( )
      {
         Load(1, 57);
         factura.Check();
         Assert.Equal("UPD", factura.GetMode());
         Assert.Empty(factura.Errors());
         Assert.Equal("<CFE>57</CFE>", factura.FEXMLFirmadoSinSobre);
      }

      [Fact]
      public void MissingKeyGivesInsertModeAndClearsThePreviousLoad( )
      {
         Load(1, 57);
         // Header 58 is not stored, so the load switches to insert mode and clears the XML from
         // the earlier load.
         Load(1, 58);
         Assert.Equal("INS", factura.GetMode());
         Assert.Equal("", factura.FEXMLFirmadoSinSobre);
      }

      [Fact]
      public void CheckReportsAMissingCompanyExceptOnDelete( )
      {
         Load(9, 1);
         Assert.Equal("UPD", factura.GetMode());
         Assert.Equal("", factura.FEXMLFirmadoSinSobre);
         factura.Check();
         Assert.Equal(new[] {"No existe 'Empresa' 9"}, factura.Errors());
         // In delete mode, Check no longer reports the missing company.
         factura.SetMode("DLT");
         factura.Check();
         Assert.Empty(factura.Errors());
      }

      [Fact]
      public void ScanKeyStartReadsTheStoredColumnsOfTheLoadedKey( )
      {
         Load(9, 1);
         // Reads the stored columns again, giving back the XML that LoadKey left empty for company
         // 9.
         factura.ScanKeyStart0173();
         Assert.Equal("<CFE>1</CFE>", factura.FEXMLFirmadoSinSobre);
      }
   }
}
