/*
 * Command-line entry with two modes chosen by the argument count. One company id runs
 * obtenerfacturasasicnronizar and prints the envelope, the company RUC, each returned id and the
 * found flag. Company id, registration date and header id load that invoice through
 * facturaelectronica_bc, run Check and print its mode, errors and signed XML. Any other count
 * prints the usage line and exits with 2.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The program's start. "empresaid" prints the synchronization envelope of that company's
   /// pending invoices; "empresaid fechaalta cabid" loads and checks that invoice header.
   /// </summary>
   public class facturas
   {
      public static int Main( string[] args )
      {
         if ( args.Length == 1 )
         {
            long ruc = 0;
            string sobre = "";
            IGxCollection ids = new GxSimpleCollection<string>();
            bool existe = false;
            // The ref values start at 0, "", an empty collection and false, and whatever the
            // procedure leaves in them is what gets printed.
            new obtenerfacturasasicnronizar().execute(long.Parse(args[0]), ref ruc, ref sobre, ref ids, ref existe);
            Console.WriteLine(sobre);
            Console.WriteLine("EmpresaRUC: " + ruc);
            foreach ( string id in ids )
            {
               Console.WriteLine("FEFacturaIdUnico: " + id);
            }
            Console.WriteLine("existe: " + existe);
            return 0;
         }
         if ( args.Length == 3 )
         {
            IGxContext context = new GxContext();
            // Registers the context's data stores before the component is built, so that its reads
            // have a database to go to.
            DataStoreUtil.LoadDataStores(context);
            facturaelectronica_bc factura = new facturaelectronica_bc(context);
            // The key order is company, date, header id: "facturas.exe 1 2026-12-13 57" loads
            // header 57 of company 1 on that day. A date not in yyyy-MM-dd form or a non-numeric
            // id throws before anything is read.
            factura.LoadKey(new Object[] {long.Parse(args[0]), DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture), long.Parse(args[2])});
            factura.Check();
            Console.WriteLine("Modo: " + factura.GetMode());
            Console.WriteLine("Errores: " + factura.Errors().Count);
            foreach ( string error in factura.Errors() )
            {
               Console.WriteLine("  " + error);
            }
            Console.WriteLine("FEXMLFirmadoSinSobre: " + factura.FEXMLFirmadoSinSobre);
            context.CloseConnections();
            return 0;
         }
         Console.Error.WriteLine("uso: facturas.exe <empresaid> | <empresaid> <fechaalta yyyy-MM-dd> <cabid>");
         return 2;
      }
   }
}
