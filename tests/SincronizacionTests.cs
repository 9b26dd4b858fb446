/*
 * Tests obtenerfacturasasicnronizar through Sincronizar on a fresh database. The tests check which
 * invoices go into the envelope, their order, the cap of ten entries, the id format and how
 * existing ids are kept, the SINRONIZARCFECABID switch, and the result when nothing is pending.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
   public class SincronizacionTests
   {
      readonly Database db = new Database();

      string Sincronizar( long empresaId, out long ruc, out IGxCollection ids, out bool existe, bool existeAntes = false )
      {
         ruc = 0;
         string sobre = "";
         ids = new GxSimpleCollection<string>();
         // existeAntes lets a test start the flag at true, to show that the procedure sets it to
         // false rather than leaving it unchanged.
         existe = existeAntes;
         new obtenerfacturasasicnronizar().execute(empresaId, ref ruc, ref sobre, ref ids, ref existe);
         return sobre;
      }

      [Fact]
      public void EnvelopeHoldsThePendingInvoicesOfTheCompanyAndSavesTheirIds( )
      {
         db.Empresa(1, 210000000012, "INST01");
         db.Empresa(2, 210000000099, "INST02");
         db.Factura(1, "2026-12-13", 57);
         db.Factura(1, "2026-12-12", 8);
         // Header 3 has another state, 4 is external, 5 is already synchronized and 6 belongs to
         // company 2; the asserts expect only 8 and 57 in the envelope.
         db.Factura(1, "2026-12-12", 3, estado: "N");
         db.Factura(1, "2026-12-12", 4, externa: 1);
         db.Factura(1, "2026-12-12", 5, sincronizada: 1);
         db.Factura(2, "2026-12-12", 6);
         // The & and < characters check that the envelope escapes text, because XmlDocument must
         // load it and return the raw values.
         db.Exec("UPDATE FEFactura SET FEAdenda = :p0, FEQRLink = :p1 WHERE FECabId = 57", "Pago contado & <sin> recargo", "https://cfe.example/q?ruc=210000000012&nro=57");
         long ruc;
         IGxCollection ids;
         bool existe;
         string sobre = Sincronizar(1, out ruc, out ids, out existe);
         // The pattern expects zeros in the header and a Fecha in ISO form, then header 8 (dated
         // 12-12) ahead of 57 (dated 12-13). Each id reads I:, the installation, F:, the date with
         // slashes, C: and the header id.
         Assert.Matches(new Regex(@"^<EnvioCFE_Interno><Caratula><RutReceptor>0</RutReceptor><RUCEmisor>0</RUCEmisor><Idemisor>0</Idemisor><CantCFE>0</CantCFE><Fecha>\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d</Fecha></Caratula>" +
            "<CFE_Adenda><CFE>8</CFE><Adenda>adenda 8</Adenda><CorreoReceptor></CorreoReceptor><FEIDUnico>I:INST01F:2026/12/12C:8</FEIDUnico><FEQRLink></FEQRLink><FEHASH></FEHASH><FECAEFA></FECAEFA><FESuperaTope>0</FESuperaTope><Estado>AC</Estado><ESTACION></ESTACION><USUARIO></USUARIO></CFE_Adenda>" +
            "<CFE_Adenda><CFE>57</CFE>.*<FEIDUnico>I:INST01F:2026/12/13C:57</FEIDUnico>.*</CFE_Adenda></EnvioCFE_Interno>$"), sobre);
         Assert.Equal(2, Regex.Matches(sobre, "<CFE_Adenda>").Count);
         XmlDocument envio = new XmlDocument();
         envio.LoadXml(sobre);
         Assert.Equal("Pago contado & <sin> recargo", envio.SelectSingleNode("//CFE_Adenda[CFE='57']/Adenda").InnerText);
         Assert.Equal("https://cfe.example/q?ruc=210000000012&nro=57", envio.SelectSingleNode("//CFE_Adenda[CFE='57']/FEQRLink").InnerText);
         Assert.Equal(210000000012, ruc);
         // The returned ids follow the same order as the envelope entries.
         Assert.Equal(new[] {"I:INST01F:2026/12/12C:8", "I:INST01F:2026/12/13C:57"}, ids.Cast<string>());
         Assert.True(existe);
         Assert.Equal("I:INST01F:2026/12/13C:57", db.IdUnico(1, "2026-12-13", 57));
         // Excluded invoices get no id saved.
         Assert.Null(db.IdUnico(1, "2026-12-12", 3));
         Assert.Null(db.IdUnico(2, "2026-12-12", 6));
         // The log lands in the test folder because GX_DEBUGDIR points there.
         Assert.Contains("ObtenerFacturasASicnronizar: Sincronizando Facturas con Servidor", File.ReadAllText(Path.Combine(db.Folder, "ObtenerFacturasASicnronizar.log")));
      }

      [Fact]
      public void EleventhInvoiceGetsItsIdSavedButStaysOutOfTheEnvelope( )
      {
         db.Empresa(1, 210000000012, "INST01");
         for ( int cab = 1; cab <= 12; cab++ )
         {
            db.Factura(1, "2026-12-13", cab);
         }
         long ruc;
         IGxCollection ids;
         bool existe;
         string sobre = Sincronizar(1, out ruc, out ids, out existe);
         // Twelve pending invoices give ten envelope entries and ten returned ids.
         Assert.Equal(10, Regex.Matches(sobre, "<CFE_Adenda>").Count);
         Assert.DoesNotContain("<CFE>11</CFE>", sobre);
         Assert.Equal(10, ids.Count);
         // Header 11 still has its id saved while header 12 does not.
         Assert.Equal("I:INST01F:2026/12/13C:11", db.IdUnico(1, "2026-12-13", 11));
         Assert.Null(db.IdUnico(1, "2026-12-13", 12));
      }

      [Fact]
      public void AssignedIdIsKeptAndFECabIdIsAddedOnlyWhenTheParameterIsOne( )
      {
         db.Empresa(1, 210000000012, "INST01");
         db.Factura(1, "2026-12-13", 57, idUnico: "I:PREVIOF:2026/01/01C:1");
         long ruc;
         IGxCollection ids;
         bool existe;
         string sobre = Sincronizar(1, out ruc, out ids, out existe);
         // An id that is already stored is sent and returned as it is, not rebuilt.
         Assert.Contains("<FEIDUnico>I:PREVIOF:2026/01/01C:1</FEIDUnico><FEQRLink>", sobre);
         Assert.Equal("I:PREVIOF:2026/01/01C:1", ids.Cast<string>().Single());
         // A value of 2 adds no FECabId element.
         db.Exec("INSERT INTO Parametros (ParametroCodigo, ParametroValor) VALUES ('SINRONIZARCFECABID', :p0)", "2");
         Assert.DoesNotContain("<FECabId>", Sincronizar(1, out ruc, out ids, out existe));
         db.Exec("UPDATE Parametros SET ParametroValor = :p0", "1");
         // A value of 1 inserts <FECabId> between FEIDUnico and FEQRLink.
         Assert.Contains("<FEIDUnico>I:PREVIOF:2026/01/01C:1</FEIDUnico><FECabId>57</FECabId><FEQRLink>", Sincronizar(1, out ruc, out ids, out existe));
         Assert.Equal("I:PREVIOF:2026/01/01C:1", db.IdUnico(1, "2026-12-13", 57));
      }

      [Fact]
      public void NoPendingInvoiceGivesExisteFalseAndOnlyTheHeader( )
      {
         db.Empresa(1, 210000000012, "INST01");
         db.Factura(1, "2026-12-13", 57, sincronizada: 1);
         long ruc;
         IGxCollection ids;
         bool existe;
         string sobre = Sincronizar(1, out ruc, out ids, out existe, existeAntes: true);
         Assert.False(existe);
         Assert.Matches("^<EnvioCFE_Interno><Caratula>.*</Caratula></EnvioCFE_Interno>$", sobre);
         Assert.Equal(0, ids.Count);
         // With nothing pending, the RUC stays at its starting 0.
         Assert.Equal(0, ruc);
      }
   }
}
