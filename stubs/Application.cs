// Stand-in for the GeneXus runtime: the context, its data stores and date formatting, with only the
// members that this project calls. The "Default" data store is the SQLite file that GX_DATABASE names.
using System;
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      Dictionary<string, IGxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string name );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CommitDataStores( string name );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      public short Gx_err { get; set; }
      public string Theme;
      public LocalUtil localUtil { get; } = new LocalUtil();
      public Dictionary<string, IGxDataStore> DataStores { get; } = new Dictionary<string, IGxDataStore>();

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores[name];
      }

      public void SetDefaultTheme( string theme )
      {
         Theme = theme;
      }

      /// <summary>
      /// A submitted program runs on its own connections to the caller's databases.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext context )
      {
         foreach ( KeyValuePair<string, IGxDataStore> store in context.DataStores )
         {
            DataStores[store.Key] = new GxDataStore(store.Value.ConnectionString);
         }
      }

      public void CommitDataStores( string name )
      {
         foreach ( IGxDataStore store in DataStores.Values )
         {
            store.Commit();
         }
      }

      /// <summary>
      /// Ends each store's transaction (what was not committed is rolled back) and closes it.
      /// </summary>
      public void CloseConnections( )
      {
         foreach ( IGxDataStore store in DataStores.Values )
         {
            store.Close();
         }
      }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         string file = Environment.GetEnvironmentVariable("GX_DATABASE") ?? "facturas.db";
         context.DataStores["Default"] = new GxDataStore("Data Source=" + file);
      }
   }

   public class LocalUtil
   {
      static readonly string[] DateOrders = {"MM{0}dd{0}yyyy", "dd{0}MM{0}yyyy", "yyyy{0}MM{0}dd"};

      /// <summary>
      /// Date to text: format 0 is month/day/year, 1 day/month/year, 2 year/month/day. An empty
      /// date gives "".
      /// </summary>
      public string DToC( DateTime date, int format, string separator )
      {
         if ( date == DateTime.MinValue )
         {
            return "";
         }
         return date.ToString(string.Format(DateOrders[format], "'" + separator + "'"), System.Globalization.CultureInfo.InvariantCulture);
      }
   }
}
