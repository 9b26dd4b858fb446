using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that appends the program name and a text as one line to that program's debug file,
   /// &lt;program&gt;.log in the folder that the GX_DEBUGDIR setting names (the current folder when unset).
   /// </summary>
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Programa ,
                           string aP1_Texto )
      {
         this.AV8Programa = aP0_Programa;
         this.AV9Texto = aP1_Texto;
         initialize();
         executePrivate();
      }

      protected void executePrivate( )
      {
         AV10Archivo = Path.Combine(Environment.GetEnvironmentVariable("GX_DEBUGDIR") ?? ".", AV8Programa+".log");
         File.AppendAllText(AV10Archivo, AV8Programa+": "+AV9Texto+Environment.NewLine);
         exitApplication();
      }

      public override void initialize( )
      {
         AV10Archivo = "";
      }

      private string AV8Programa ;
      private string AV9Texto ;
      private string AV10Archivo ;
   }
}
