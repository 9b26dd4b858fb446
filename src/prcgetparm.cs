/*
 * Looks up one parameter value by its code. initialize builds a DataStoreProvider over
 * prcgetparm__default, whose only cursor selects ParametroValor by ParametroCodigo. executePrivate
 * runs that cursor with the code, copies the value that the provider wrote into the result buffer,
 * and closes the cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that gives the value stored under a name in the Parametros table. A name that is
   /// not stored gives "".
   /// </summary>
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ParametroCodigo ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroCodigo = aP0_ParametroCodigo;
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      protected void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8ParametroCodigo});
         // Status 101 means the query returned no row, so the "" set in initialize stays. With
         // several rows, only the first is taken.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // The first readNext inside execute has already copied row one into this buffer
            // through getResults.
            AV9ParametroValor = P00012_A602ParametroValor[0];
         }
         pr_default.close(0);
         exitApplication();
      }

      public override void initialize( )
      {
         AV9ParametroValor = "";
         // The provider keeps this very array as cursor 0's buffer, so it must exist before the
         // provider is built, and getResults writes index 0.
         P00012_A602ParametroValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00012_A602ParametroValor
               }
            }
         );
      }

      private string AV8ParametroCodigo ;
      private string AV9ParametroValor ;
      private string[] P00012_A602ParametroValor ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by every instance.
         if ( def != null )
         {
            return;
         }
         Object[] prmP00012 ;
         prmP00012 = new Object[] {
         new ParDef("AV8ParametroCodigo",GXType.VarChar,40,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00012", "SELECT ParametroValor FROM Parametros WHERE ParametroCodigo = :AV8ParametroCodigo", false, GxErrorMask.GX_NOMASK, false, this,prmP00012,1, GxCacheFrequency.OFF ,false,true )
          };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }
   }
}
