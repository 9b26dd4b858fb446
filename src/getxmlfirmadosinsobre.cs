using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that gives the signed XML without envelope of the invoice with this key (company,
   /// registration date, header id), loaded through facturaelectronica_bc; "" when there is none.
   /// </summary>
   public class getxmlfirmadosinsobre : GXProcedure
   {
      public getxmlfirmadosinsobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_FEXMLFirmadoSinSobre )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         initialize();
         executePrivate();
         aP3_FEXMLFirmadoSinSobre=this.AV11FEXMLFirmadoSinSobre;
      }

      protected void executePrivate( )
      {
         AV12facturaelectronica = new facturaelectronica_bc(context);
         AV12facturaelectronica.LoadKey(new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         // A key that is not stored leaves the attributes empty, so the XML is "".
         AV11FEXMLFirmadoSinSobre = AV12facturaelectronica.FEXMLFirmadoSinSobre;
         exitApplication();
      }

      public override void initialize( )
      {
         AV11FEXMLFirmadoSinSobre = "";
      }

      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private DateTime AV9FEFechaAlta ;
      private string AV11FEXMLFirmadoSinSobre ;
      private facturaelectronica_bc AV12facturaelectronica ;
   }
}
