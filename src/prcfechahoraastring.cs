/*
 * Formats a date-time as invariant-culture text: execute stores the input, resets the output in
 * initialize, formats it in executePrivate and copies it out.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that gives a date-time as text in the ISO form yyyy-MM-ddTHH:mm:ss.
   /// </summary>
   public class prcfechahoraastring : GXProcedure
   {
      public prcfechahoraastring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_FechaHora ,
                           out string aP1_Texto )
      {
         this.AV8FechaHora = aP0_FechaHora;
         initialize();
         executePrivate();
         aP1_Texto=this.AV9Texto;
      }

      protected void executePrivate( )
      {
         // The quoted T is literal and HH is the 24-hour clock, so 13 Dec 2026 at 3:05:09 PM gives
         // "2026-12-13T15:05:09". Fractions of a second are dropped.
         AV9Texto = AV8FechaHora.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
         exitApplication();
      }

      public override void initialize( )
      {
         AV9Texto = "";
      }

      private DateTime AV8FechaHora ;
      private string AV9Texto ;
   }
}
