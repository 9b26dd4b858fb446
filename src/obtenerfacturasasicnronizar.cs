/*
 * Builds an XML envelope of up to ten pending electronic invoices for one company, reads them from
 * FEFactura, and stores a unique id on each row it handles. The execute variants copy their
 * arguments into fields, initialize wires the result buffers to a DataStoreProvider, and
 * executePrivate walks cursor 0 row by row. For each row it appends one CFE_Adenda block and
 * writes the id back through an update cursor. The helper class at the end supplies the SQL text
 * and parameter definitions, and copies each fetched column into the shared buffer arrays by
 * position. Outputs go back through ref parameters: the envelope text, the ids collected, the
 * company RUC and whether any row was found.
 */
using System;
using System.Security;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object: its fields carry the inputs, working values and outputs between execute,
   /// initialize, executePrivate and cleanup, so one instance serves one run at a time.
   /// </summary>
   public class obtenerfacturasasicnronizar : GXProcedure
   {
      public obtenerfacturasasicnronizar( )
      {
         // The parameterless constructor builds its own context and marks itself IsMain, so
         // cleanup closes that context's connections when the run ends.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      public obtenerfacturasasicnronizar( IGxContext context )
      {
         // Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP1 to aP4 are both inputs and outputs; they are copied into
      /// fields before the run and read back afterwards.
      /// </summary>
      public void execute( long aP0_empresaid ,
                           ref long aP1_EmpresaRUC ,
                           ref string aP2_ContenidoSobre ,
                           ref IGxCollection aP3_ColFEFacturaIdUnico ,
                           ref bool aP4_existe )
      {
         this.AV8empresaid = aP0_empresaid;
         this.AV11EmpresaRUC = aP1_EmpresaRUC;
         this.AV10ContenidoSobre = aP2_ContenidoSobre;
         this.AV23ColFEFacturaIdUnico = aP3_ColFEFacturaIdUnico;
         this.AV13existe = aP4_existe;
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // arrays that the cursor fills.
         initialize();
         executePrivate();
         aP1_EmpresaRUC=this.AV11EmpresaRUC;
         aP2_ContenidoSobre=this.AV10ContenidoSobre;
         aP3_ColFEFacturaIdUnico=this.AV23ColFEFacturaIdUnico;
         aP4_existe=this.AV13existe;
      }

      /// <summary>
      /// Same run as execute, but the existe result comes back as the return value instead of a ref
      /// parameter.
      /// </summary>
      public bool executeUdp( long aP0_empresaid ,
                              ref long aP1_EmpresaRUC ,
                              ref string aP2_ContenidoSobre ,
                              ref IGxCollection aP3_ColFEFacturaIdUnico )
      {
         this.AV8empresaid = aP0_empresaid;
         this.AV11EmpresaRUC = aP1_EmpresaRUC;
         this.AV10ContenidoSobre = aP2_ContenidoSobre;
         this.AV23ColFEFacturaIdUnico = aP3_ColFEFacturaIdUnico;
         this.AV13existe = aP4_existe;
         initialize();
         executePrivate();
         aP1_EmpresaRUC=this.AV11EmpresaRUC;
         aP2_ContenidoSobre=this.AV10ContenidoSobre;
         aP3_ColFEFacturaIdUnico=this.AV23ColFEFacturaIdUnico;
         aP4_existe=this.AV13existe;
         return AV13existe ;
      }

      /// <summary>
      /// Runs the procedure on a ThreadPool thread. It uses a fresh instance that takes its submit
      /// settings from this context, so the call returns before any rows are read.
      /// </summary>
      public void executeSubmit( long aP0_empresaid ,
                                 ref long aP1_EmpresaRUC ,
                                 ref string aP2_ContenidoSobre ,
                                 ref IGxCollection aP3_ColFEFacturaIdUnico ,
                                 ref bool aP4_existe )
      {
         obtenerfacturasasicnronizar objobtenerfacturasasicnronizar;
         objobtenerfacturasasicnronizar = new obtenerfacturasasicnronizar();
         objobtenerfacturasasicnronizar.AV8empresaid = aP0_empresaid;
         objobtenerfacturasasicnronizar.AV11EmpresaRUC = aP1_EmpresaRUC;
         objobtenerfacturasasicnronizar.AV10ContenidoSobre = aP2_ContenidoSobre;
         objobtenerfacturasasicnronizar.AV23ColFEFacturaIdUnico = aP3_ColFEFacturaIdUnico;
         objobtenerfacturasasicnronizar.AV13existe = aP4_existe;
         // Copies the caller's context configuration into the new instance's own context before it
         // is initialized.
         objobtenerfacturasasicnronizar.context.SetSubmitInitialConfig(context);
         objobtenerfacturasasicnronizar.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objobtenerfacturasasicnronizar);
         aP1_EmpresaRUC=this.AV11EmpresaRUC;
         aP2_ContenidoSobre=this.AV10ContenidoSobre;
         aP3_ColFEFacturaIdUnico=this.AV23ColFEFacturaIdUnico;
         aP4_existe=this.AV13existe;
      }

      /// <summary>
      /// ThreadPool callback. stateInfo is the instance queued by executeSubmit.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obtenerfacturasasicnronizar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and then rethrown on the
            // pool thread.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main body. It builds the envelope header, loops over cursor 0 appending one block per
      /// invoice, commits the id updates, closes the envelope and releases resources.
      /// </summary>
      protected void executePrivate( )
      {
         AV16FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         // Formats the current server time as text. GXt_char1 is a scratch output reused by the
         // later calls, so each value must be consumed before the next call overwrites it.
         new prcfechahoraastring(context ).execute(  AV16FechaHoraActual, out  GXt_char1) ;
         // The Caratula header carries zero placeholders for receptor, issuer and count; only
         // Fecha holds a real value, the run's timestamp.
         AV10ContenidoSobre = "<EnvioCFE_Interno><Caratula><RutReceptor>0"+"</RutReceptor><RUCEmisor>0</RUCEmisor><Idemisor>0</Idemisor><CantCFE>0</CantCFE><Fecha>"+StringUtil.Trim( GXt_char1)+"</Fecha></Caratula>";
         new prcdebugfile(context ).execute(  AV33Pgmname,  "Sincronizando Facturas con Servidor") ;
         new prcgetparm(context ).execute(  "SINCRONIZARPARCIALES", out  GXt_char1) ;
         // Parameter text is parsed with "." as the decimal separator and cast to short. The value
         // is passed into the dynamic cursor parameters.
         AV29SincronizarParciales = (short)(NumberUtil.Val( GXt_char1, "."));
         new prcgetparm(context ).execute(  "SINRONIZARCFECABID", out  GXt_char1) ;
         // When SINRONIZARCFECABID parses to exactly 1, each invoice block also carries its
         // FECabId element.
         AV30SincronizarFECabId = (long)(NumberUtil.Val( GXt_char1, "."));
         // Flag set to 1 on the first fetched row, so after the loop it tells whether the query
         // returned anything.
         AV34HayRegistros = 0;
         // Supplies the values that getDynamicStatement receives as dynConstraints. Their order
         // must match the casts in conditional_P00662.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV29SincronizarParciales ,
                                              A103FECabEstadoFactura ,
                                              AV8empresaid ,
                                              A1EmpresaId ,
                                              A310FEFacturaEsExterna ,
                                              A324FEFacturaSincronizada } ,
                                              new int[]{
                                              TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN
                                              }
         });
         /* Using cursor P00662 */
         pr_default.execute(0, new Object[] {AV8empresaid});
         // Status 101 means the cursor has no more rows. Each readNext refills the P00662 buffers
         // with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the single-slot buffers into the A fields. Each n flag
            // records whether that column was SQL NULL.
            A103FECabEstadoFactura = P00662_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P00662_n103FECabEstadoFactura[0];
            A324FEFacturaSincronizada = P00662_A324FEFacturaSincronizada[0];
            n324FEFacturaSincronizada = P00662_n324FEFacturaSincronizada[0];
            A310FEFacturaEsExterna = P00662_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P00662_n310FEFacturaEsExterna[0];
            A1EmpresaId = P00662_A1EmpresaId[0];
            A2FEFechaAlta = P00662_A2FEFechaAlta[0];
            A3FECabId = P00662_A3FECabId[0];
            A321FEFacturaIdUnico = P00662_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = P00662_n321FEFacturaIdUnico[0];
            A323EmpresaInstalacionID = P00662_A323EmpresaInstalacionID[0];
            A180FECorreoReceptor = P00662_A180FECorreoReceptor[0];
            n180FECorreoReceptor = P00662_n180FECorreoReceptor[0];
            A179FEAdenda = P00662_A179FEAdenda[0];
            n179FEAdenda = P00662_n179FEAdenda[0];
            A543FEFacturaUsuarioGenera = P00662_A543FEFacturaUsuarioGenera[0];
            n543FEFacturaUsuarioGenera = P00662_n543FEFacturaUsuarioGenera[0];
            A542FEFacturaEstacionTrabajo = P00662_A542FEFacturaEstacionTrabajo[0];
            n542FEFacturaEstacionTrabajo = P00662_n542FEFacturaEstacionTrabajo[0];
            A225FECabSuperaTope = P00662_A225FECabSuperaTope[0];
            n225FECabSuperaTope = P00662_n225FECabSuperaTope[0];
            A108FECAEFA = P00662_A108FECAEFA[0];
            n108FECAEFA = P00662_n108FECAEFA[0];
            A231FEHash = P00662_A231FEHash[0];
            n231FEHash = P00662_n231FEHash[0];
            A259FEQRLink = P00662_A259FEQRLink[0];
            n259FEQRLink = P00662_n259FEQRLink[0];
            // Every row comes from the same company, filtered by empresaid, so the RUC kept at the
            // end of the loop is that company's RUC.
            A169EmpresaRUC = P00662_A169EmpresaRUC[0];
            AV34HayRegistros = 1;
            new prcdebugfile(context ).execute(  AV33Pgmname,  "Factura a sincronizar : ") ;
            new prcdebugfile(context ).execute(  AV33Pgmname,  "FEFecha Alta") ;
            new prcdebugfile(context ).execute(  AV33Pgmname,  context.localUtil.DToC( A2FEFechaAlta, 2, "/")) ;
            new prcdebugfile(context ).execute(  AV33Pgmname,  "FECabId") ;
            new prcdebugfile(context ).execute(  AV33Pgmname,  StringUtil.Str( A3FECabId, 15, 0)) ;
            // A missing id is one that is blank after trimming trailing spaces or that came back
            // as NULL.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A321FEFacturaIdUnico)) || (P00662_n321FEFacturaIdUnico[0]) )
            {
               new prcdebugfile(context ).execute(  AV33Pgmname,  "FEFacturaID Unico no esta asignado") ;
               // Builds the id from installation, creation date and header id. For example,
               // installation A7 and FECabId 1234 give "I:A7F:" followed by the formatted date and
               // "C:1234". Str pads the number to 15 characters, and Trim removes the padding.
               A321FEFacturaIdUnico = "I:" + StringUtil.Trim( A323EmpresaInstalacionID) + "F:" + StringUtil.Trim( context.localUtil.DToC( A2FEFechaAlta, 2, "/")) + "C:" + StringUtil.Trim( StringUtil.Str( A3FECabId, 15, 0));
               // Clears the null flag so the update cursor writes the new id instead of NULL.
               n321FEFacturaIdUnico = false;
               new prcdebugfile(context ).execute(  AV33Pgmname,  "Se asigna ID Unico el siguiente valor :") ;
               new prcdebugfile(context ).execute(  AV33Pgmname,  A321FEFacturaIdUnico) ;
            }
            else
            {
               new prcdebugfile(context ).execute(  AV33Pgmname,  "El Id Unico ya fue asignado previamente") ;
            }
            // The check runs before the counter is incremented, so ten rows are appended first. On
            // the eleventh row only its id is saved, and the loop stops without adding that row to
            // the envelope or the collection.
            if ( AV9cantidadFacturas == 10 )
            {
               /*
                  UPDATE RECORD ON TABLE FEFactura

               */
               /* Using cursor P00663 */
               pr_default.execute(1, new Object[] {n321FEFacturaIdUnico, A321FEFacturaIdUnico, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(1);
               // Marks FEFactura as changed for the smart cache so later cached reads of the table
               // are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               /* End Update */
               break;
            }
            AV9cantidadFacturas = (short)(AV9cantidadFacturas+1);
            // Gets the signed XML of this invoice's CFE, without an envelope, into GXt_char1.
            new getxmlfirmadosinsobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
            // The signed XML is inserted unescaped as markup. Text fields such as adenda,
            // recipient email and id pass through SecurityElement.Escape, so characters like < and
            // & become entities.
            AV10ContenidoSobre = AV10ContenidoSobre+"<CFE_Adenda>"+GXt_char1+"<Adenda>"+SecurityElement.Escape( A179FEAdenda)+"</Adenda>"+"<CorreoReceptor>"+SecurityElement.Escape( A180FECorreoReceptor)+"</CorreoReceptor>"+"<FEIDUnico>"+SecurityElement.Escape( StringUtil.Trim( A321FEFacturaIdUnico))+"</FEIDUnico>";
            if ( AV30SincronizarFECabId == 1 )
            {
               // The numeric id is trimmed from its 15-character padded form, so 1234 is written
               // as <FECabId>1234</FECabId>.
               AV10ContenidoSobre = AV10ContenidoSobre+"<FECabId>"+StringUtil.Trim( StringUtil.Str( A3FECabId, 15, 0))+"</FECabId>";
            }
            // Closes the invoice block. FESuperaTope is formatted as a single digit, and FECAEFA
            // uses the same date format as the id.
            AV10ContenidoSobre = AV10ContenidoSobre+"<FEQRLink>"+SecurityElement.Escape( A259FEQRLink)+"</FEQRLink>"+"<FEHASH>"+SecurityElement.Escape( A231FEHash)+"</FEHASH>"+"<FECAEFA>"+context.localUtil.DToC( A108FECAEFA, 2, "/")+"</FECAEFA>"+"<FESuperaTope>"+StringUtil.Str( A225FECabSuperaTope, 1, 0)+"</FESuperaTope>"+"<Estado>"+SecurityElement.Escape( A103FECabEstadoFactura)+"</Estado>"+"<ESTACION>"+SecurityElement.Escape( A542FEFacturaEstacionTrabajo)+"</ESTACION>"+"<USUARIO>"+SecurityElement.Escape( A543FEFacturaUsuarioGenera)+"</USUARIO>"+"</CFE_Adenda>";
            /*
               UPDATE RECORD ON TABLE FEFactura

            */
            /* Using cursor P00664 */
            pr_default.execute(2, new Object[] {n321FEFacturaIdUnico, A321FEFacturaIdUnico, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            /* End Update */
            AV23ColFEFacturaIdUnico.Add(A321FEFacturaIdUnico, 0);
            AV11EmpresaRUC = A169EmpresaRUC;
            // existe becomes true as soon as one row is appended. Otherwise it keeps the caller's
            // value until the check after the loop.
            AV13existe = true;
            pr_default.readNext(0);
         }
         // Closing cursor 0 is needed both after the normal end of rows and after the break at
         // ten.
         pr_default.close(0);
         // With no rows fetched, existe is forced to false whatever value the caller passed in.
         if ( AV34HayRegistros == 0 )
         {
            AV13existe = false;
            new prcdebugfile(context ).execute(  AV33Pgmname,  "No hay registros a procesar") ;
         }
         if ( AV13existe )
         {
            new prcdebugfile(context ).execute(  AV33Pgmname,  "existe") ;
         }
         // Commits the FEFacturaIdUnico updates made in the loop for the Default data store.
         context.CommitDataStores("ObtenerFacturasASicnronizar");
         // The envelope is closed only here. Before this point it lacks its root end tag, even
         // when no invoices were added.
         AV10ContenidoSobre = AV10ContenidoSobre+"</EnvioCFE_Interno>";
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, only for a self-created context, the connections, then ends the
      /// procedure run.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working fields and allocates the one-element buffers that getResults writes into
      /// for each fetched row.
      /// </summary>
      public override void initialize( )
      {
         AV16FechaHoraActual = DateTime.MinValue;
         AV33Pgmname = "";
         A103FECabEstadoFactura = "";
         P00662_A103FECabEstadoFactura = new string[] {""} ;
         P00662_n103FECabEstadoFactura = new bool[] {false} ;
         P00662_A324FEFacturaSincronizada = new short[1] ;
         P00662_n324FEFacturaSincronizada = new bool[] {false} ;
         P00662_A310FEFacturaEsExterna = new short[1] ;
         P00662_n310FEFacturaEsExterna = new bool[] {false} ;
         P00662_A1EmpresaId = new long[1] ;
         P00662_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00662_A3FECabId = new long[1] ;
         P00662_A321FEFacturaIdUnico = new string[] {""} ;
         P00662_n321FEFacturaIdUnico = new bool[] {false} ;
         P00662_A323EmpresaInstalacionID = new string[] {""} ;
         P00662_A180FECorreoReceptor = new string[] {""} ;
         P00662_n180FECorreoReceptor = new bool[] {false} ;
         P00662_A179FEAdenda = new string[] {""} ;
         P00662_n179FEAdenda = new bool[] {false} ;
         P00662_A543FEFacturaUsuarioGenera = new string[] {""} ;
         P00662_n543FEFacturaUsuarioGenera = new bool[] {false} ;
         P00662_A542FEFacturaEstacionTrabajo = new string[] {""} ;
         P00662_n542FEFacturaEstacionTrabajo = new bool[] {false} ;
         P00662_A225FECabSuperaTope = new short[1] ;
         P00662_n225FECabSuperaTope = new bool[] {false} ;
         P00662_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         P00662_n108FECAEFA = new bool[] {false} ;
         P00662_A231FEHash = new string[] {""} ;
         P00662_n231FEHash = new bool[] {false} ;
         P00662_A259FEQRLink = new string[] {""} ;
         P00662_n259FEQRLink = new bool[] {false} ;
         P00662_A169EmpresaRUC = new long[1] ;
         A2FEFechaAlta = DateTime.MinValue;
         A321FEFacturaIdUnico = "";
         A323EmpresaInstalacionID = "";
         A180FECorreoReceptor = "";
         A179FEAdenda = "";
         A543FEFacturaUsuarioGenera = "";
         A542FEFacturaEstacionTrabajo = "";
         A108FECAEFA = DateTime.MinValue;
         A231FEHash = "";
         A259FEQRLink = "";
         GXt_char1 = "";
         // The buffer list for cursor 0 must keep the same order as the buf indexes in getResults.
         // The two update cursors return nothing, so their lists are empty.
         pr_default = new DataStoreProvider(context, new obtenerfacturasasicnronizar__default(),
            new Object[][] {
                new Object[] {
               P00662_A103FECabEstadoFactura, P00662_n103FECabEstadoFactura, P00662_A324FEFacturaSincronizada, P00662_n324FEFacturaSincronizada, P00662_A310FEFacturaEsExterna, P00662_n310FEFacturaEsExterna, P00662_A1EmpresaId, P00662_A2FEFechaAlta, P00662_A3FECabId, P00662_A321FEFacturaIdUnico,
               P00662_n321FEFacturaIdUnico, P00662_A323EmpresaInstalacionID, P00662_A180FECorreoReceptor, P00662_n180FECorreoReceptor, P00662_A179FEAdenda, P00662_n179FEAdenda, P00662_A543FEFacturaUsuarioGenera, P00662_n543FEFacturaUsuarioGenera, P00662_A542FEFacturaEstacionTrabajo, P00662_n542FEFacturaEstacionTrabajo,
               P00662_A225FECabSuperaTope, P00662_n225FECabSuperaTope, P00662_A108FECAEFA, P00662_n108FECAEFA, P00662_A231FEHash, P00662_n231FEHash, P00662_A259FEQRLink, P00662_n259FEQRLink, P00662_A169EmpresaRUC
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV33Pgmname = "ObtenerFacturasASicnronizar";
         // Clears any error code left on the context before the run starts.
         context.Gx_err = 0;
      }

      private short AV29SincronizarParciales ;
      private short AV34HayRegistros ;
      private short A310FEFacturaEsExterna ;
      private short A324FEFacturaSincronizada ;
      private short A225FECabSuperaTope ;
      /// <summary>
      /// Number of invoices already appended to the envelope during this run. It drives the limit
      /// of ten.
      /// </summary>
      private short AV9cantidadFacturas ;
      private long AV8empresaid ;
      private long AV11EmpresaRUC ;
      private long AV30SincronizarFECabId ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private long A169EmpresaRUC ;
      private string AV33Pgmname ;
      private string A103FECabEstadoFactura ;
      private string GXt_char1 ;
      private DateTime AV16FechaHoraActual ;
      private DateTime A2FEFechaAlta ;
      private DateTime A108FECAEFA ;
      private bool AV13existe ;
      private bool n103FECabEstadoFactura ;
      private bool n324FEFacturaSincronizada ;
      private bool n310FEFacturaEsExterna ;
      private bool n321FEFacturaIdUnico ;
      private bool n180FECorreoReceptor ;
      private bool n179FEAdenda ;
      private bool n543FEFacturaUsuarioGenera ;
      private bool n542FEFacturaEstacionTrabajo ;
      private bool n225FECabSuperaTope ;
      private bool n108FECAEFA ;
      private bool n231FEHash ;
      private bool n259FEQRLink ;
      /// <summary>
      /// Envelope XML being built. On input it is overwritten by the header, and on output it holds
      /// the full document.
      /// </summary>
      private string AV10ContenidoSobre ;
      private string A321FEFacturaIdUnico ;
      private string A323EmpresaInstalacionID ;
      private string A180FECorreoReceptor ;
      private string A179FEAdenda ;
      private string A543FEFacturaUsuarioGenera ;
      private string A542FEFacturaEstacionTrabajo ;
      private string A231FEHash ;
      private string A259FEQRLink ;
      /// <summary>
      /// Default data store, used here to mark FEFactura as updated in its smart cache.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private bool aP4_existe ;
      /// <summary>
      /// Runs the cursors defined in the helper class: 0 is the select, 1 and 2 are the id updates.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays shared with the provider. Each fetched row overwrites index 0, and
      /// the loop copies the values out.
      /// </summary>
      private string[] P00662_A103FECabEstadoFactura ;
      private bool[] P00662_n103FECabEstadoFactura ;
      private short[] P00662_A324FEFacturaSincronizada ;
      private bool[] P00662_n324FEFacturaSincronizada ;
      private short[] P00662_A310FEFacturaEsExterna ;
      private bool[] P00662_n310FEFacturaEsExterna ;
      private long[] P00662_A1EmpresaId ;
      private DateTime[] P00662_A2FEFechaAlta ;
      private long[] P00662_A3FECabId ;
      private string[] P00662_A321FEFacturaIdUnico ;
      private bool[] P00662_n321FEFacturaIdUnico ;
      private string[] P00662_A323EmpresaInstalacionID ;
      private string[] P00662_A180FECorreoReceptor ;
      private bool[] P00662_n180FECorreoReceptor ;
      private string[] P00662_A179FEAdenda ;
      private bool[] P00662_n179FEAdenda ;
      private string[] P00662_A543FEFacturaUsuarioGenera ;
      private bool[] P00662_n543FEFacturaUsuarioGenera ;
      private string[] P00662_A542FEFacturaEstacionTrabajo ;
      private bool[] P00662_n542FEFacturaEstacionTrabajo ;
      private short[] P00662_A225FECabSuperaTope ;
      private bool[] P00662_n225FECabSuperaTope ;
      private DateTime[] P00662_A108FECAEFA ;
      private bool[] P00662_n108FECAEFA ;
      private string[] P00662_A231FEHash ;
      private bool[] P00662_n231FEHash ;
      private string[] P00662_A259FEQRLink ;
      private bool[] P00662_n259FEQRLink ;
      private long[] P00662_A169EmpresaRUC ;
      /// <summary>
      /// Output list of the unique ids that were included in the envelope, typed as strings.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV23ColFEFacturaIdUnico ;
   }

   /// <summary>
   /// Data store helper for this procedure. It provides the cursor definitions, the dynamic SQL for
   /// cursor 0 and the mapping from result columns to buffers.
   /// </summary>
   public class obtenerfacturasasicnronizar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SQL text and an empty parameter-flag array. The SQL is
      /// the same for any constraint values passed.
      /// </summary>
      protected Object[] conditional_P00662( IGxContext context ,
                                             short AV29SincronizarParciales ,
                                             string A103FECabEstadoFactura ,
                                             long AV8empresaid ,
                                             long A1EmpresaId ,
                                             short A310FEFacturaEsExterna ,
                                             short A324FEFacturaSincronizada )
      {
         string scmdbuf ;
         short[] GXv_int = new short[1];
         Object[] GXv_Object = new Object[2];
         // Joins each invoice to its company installation and to the company, which supplies
         // EmpresaInstalacionID for the id and EmpresaRUC for the output.
         scmdbuf = "SELECT T1.FECabEstadoFactura AS FECabEstadoFactura, T1.FEFacturaSincronizada AS FEFacturaSincronizada, T1.FEFacturaEsExterna AS FEFacturaEsExterna, T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T1.FEFacturaIdUnico AS FEFacturaIdUnico, T3.EmpresaInstalacionID AS EmpresaInstalacionID, T1.FECorreoReceptor AS FECorreoReceptor, T1.FEAdenda AS FEAdenda, T1.FEFacturaUsuarioGenera AS FEFacturaUsuarioGenera, T1.FEFacturaEstacionTrabajo AS FEFacturaEstacionTrabajo, T1.FECabSuperaTope AS FECabSuperaTope, T1.FECAEFA, T1.FEHash, T1.FEQRLink, T2.EmpresaRUC FROM ((FEFactura T1 INNER JOIN EmpresaInstalacion T3 ON T3.EmpresaId = T1.EmpresaId) INNER JOIN Empresa T2 ON T2.EmpresaId = T3.EmpresaId)";
         // Selects invoices whose state is not 'N', that are not external and not yet
         // synchronized, for the requested company.
         scmdbuf += " WHERE T1.FECabEstadoFactura <> 'N' and T1.FEFacturaEsExterna = 0 and T1.FEFacturaSincronizada = 0 and (T3.EmpresaId = :AV8empresaid)";
         // This ordering sets which ten invoices go into the envelope: the oldest by creation
         // date, then by header id.
         scmdbuf += " ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId";
         GXv_Object[0] = scmdbuf;
         GXv_Object[1] = GXv_int;
         return GXv_Object ;
      }

      /// <summary>
      /// Only cursor 0 has runtime SQL. Any other cursor number falls back to the base
      /// implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // The casts follow the order of the values passed to dynParam in executePrivate.
                  // A different order or type there throws InvalidCastException.
                  return conditional_P00662(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor index order must match the numbers used with pr_default: 0 is the select loop, 1
      /// and 2 are the updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static cache shared by every helper instance, built on the first call to cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Later calls reuse the definitions already built instead of rebuilding them.
      if ( def != null )
      {
        return;
      }
      Object[] prmP00662 ;
      prmP00662 = new Object[] {
      new ParDef("AV8empresaid",GXType.Int64,12,0)
      };
      Object[] prmP00663 ;
      prmP00663 = new Object[] {
      new ParDef("FEFacturaIdUnico",GXType.VarChar,100,0){Nullable=true} ,
      new ParDef("A1EmpresaId",GXType.Int64,12,0) ,
      new ParDef("A2FEFechaAlta",GXType.Date,8,0) ,
      new ParDef("A3FECabId",GXType.Int64,12,0)
      };
      Object[] prmP00664 ;
      prmP00664 = new Object[] {
      new ParDef("FEFacturaIdUnico",GXType.VarChar,100,0){Nullable=true} ,
      new ParDef("A1EmpresaId",GXType.Int64,12,0) ,
      new ParDef("A2FEFechaAlta",GXType.Date,8,0) ,
      new ParDef("A3FECabId",GXType.Int64,12,0)
      };
      def= new CursorDef[] {
          new CursorDef("P00662", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00662,100, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("P00663", "UPDATE FEFactura SET FEFacturaIdUnico=:FEFacturaIdUnico  WHERE EmpresaId = :A1EmpresaId and FEFechaAlta = :A2FEFechaAlta and FECabId = :A3FECabId", GxErrorMask.GX_NOMASK,prmP00663)
         ,new CursorDef("P00664", "UPDATE FEFactura SET FEFacturaIdUnico=:FEFacturaIdUnico  WHERE EmpresaId = :A1EmpresaId and FEFechaAlta = :A2FEFechaAlta and FECabId = :A3FECabId", GxErrorMask.GX_NOMASK,prmP00664)
       };
    }

    /// <summary>
    /// Copies the current row into the buffers by column ordinal. Each nullable column is followed
    /// by its wasNull flag in the next buffer slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((long[]) buf[6])[0] = rslt.getLong(4);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                ((long[]) buf[8])[0] = rslt.getLong(6);
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((string[]) buf[11])[0] = rslt.getString(8, 20);
                ((string[]) buf[12])[0] = rslt.getVarchar(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((string[]) buf[14])[0] = rslt.getVarchar(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((string[]) buf[16])[0] = rslt.getVarchar(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((string[]) buf[18])[0] = rslt.getVarchar(12);
                ((bool[]) buf[19])[0] = rslt.wasNull(12);
                ((short[]) buf[20])[0] = rslt.getShort(13);
                ((bool[]) buf[21])[0] = rslt.wasNull(13);
                ((DateTime[]) buf[22])[0] = rslt.getGXDate(14);
                ((bool[]) buf[23])[0] = rslt.wasNull(14);
                ((string[]) buf[24])[0] = rslt.getVarchar(15);
                ((bool[]) buf[25])[0] = rslt.wasNull(15);
                ((string[]) buf[26])[0] = rslt.getVarchar(16);
                ((bool[]) buf[27])[0] = rslt.wasNull(16);
                ((long[]) buf[28])[0] = rslt.getLong(17);
                // Only cursor 0 returns rows. The update cursors never reach getResults with data.
                return;
       }
    }

 }

}
