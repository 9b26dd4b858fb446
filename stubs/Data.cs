// Stand-in for the GeneXus runtime: a data store is one SQLite connection (Mono.Data.Sqlite) with one
// open transaction at a time, and the cursors of a program run their SQL on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public enum GXType { Int64, VarChar, Date }

   public interface IGxDataStore
   {
      string ConnectionString { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      SqliteCommand Command( string sql );
      void Commit( );
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      SqliteConnection connection;
      SqliteTransaction transaction;

      public GxDataStore( string connectionString )
      {
         ConnectionString = connectionString;
      }

      public string ConnectionString { get; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

      /// <summary>
      /// Opens the connection and begins the transaction on first use.
      /// </summary>
      public SqliteCommand Command( string sql )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection(ConnectionString);
            connection.Open();
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction();
         }
         return new SqliteCommand(sql, connection, transaction);
      }

      public void Commit( )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void Close( )
      {
         transaction?.Dispose();
         transaction = null;
         connection?.Close();
         connection = null;
      }
   }

   /// <summary>
   /// Records when each table was last changed, so that cached reads older than that are stale.
   /// </summary>
   public class SmartCacheProvider
   {
      public Dictionary<string, DateTime> Updated = new Dictionary<string, DateTime>();

      public void SetUpdated( string table )
      {
         Updated[table] = DateTime.Now;
      }
   }
}

namespace GeneXus.Data.NTier
{
   [Flags]
   public enum GxErrorMask { GX_NOMASK = 1, GX_MASKLOOPLOCK = 2 }

   public enum GxCacheFrequency { OFF }

   public static class TypeConstants
   {
      public const int SHORT = 1, STRING = 2, LONG = 3, BOOLEAN = 4;
   }

   public class ParDef
   {
      public string Name;
      public GXType Type;
      public bool Nullable { get; set; }

      /// <summary>
      /// This stub drops the length and decimals, which the GeneXus runtime passes on as the
      /// parameter's size and scale.
      /// </summary>
      public ParDef( string name, GXType type, int length, int decimals )
      {
         Name = name;
         Type = type;
      }
   }

   public class CursorDef
   {
      public string Statement;
      public Object[] Parameters;

      /// <summary>
      /// Only the SQL and the parameter list are kept. The fetch size, cache setting, for-update
      /// and blob flags and the error mask are ignored here, while the GeneXus runtime acts on
      /// them.
      /// </summary>
      public CursorDef( string name, string stmt, bool forFirst, GxErrorMask errorMask, bool hasNested, IDataStoreHelper parent, Object[] parms, int fetchSize, GxCacheFrequency cacheFrequency, bool isForUpdate, bool hasBlob ) : this(name, stmt, errorMask, parms)
      {
      }

      public CursorDef( string name, string stmt, GxErrorMask errorMask, Object[] parms )
      {
         Statement = stmt;
         Parameters = parms;
      }
   }

   public interface ICursor { }

   public abstract class Cursor : ICursor
   {
      public CursorDef def;
      protected Cursor( CursorDef def ) { this.def = def; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def) { }
   }

   /// <summary>
   /// Reads the columns of the current row; columns count from 1. A null column gives the type's
   /// empty value, and wasNull tells it apart.
   /// </summary>
   public interface IFieldGetter
   {
      bool wasNull( int col );
      string getString( int col, int length );
      string getVarchar( int col );
      short getShort( int col );
      long getLong( int col );
      decimal getDecimal( int col );
      DateTime getGXDate( int col );
      DateTime getGXDateTime( int col );
   }

   class FieldGetter : IFieldGetter
   {
      public Object[] row;

      public bool wasNull( int col ) { return row[col - 1] is DBNull; }
      public string getString( int col, int length ) { return getVarchar(col); }
      public string getVarchar( int col ) { return wasNull(col) ? "" : Convert.ToString(row[col - 1], CultureInfo.InvariantCulture); }
      public short getShort( int col ) { return wasNull(col) ? (short)0 : Convert.ToInt16(row[col - 1]); }
      public long getLong( int col ) { return wasNull(col) ? 0 : Convert.ToInt64(row[col - 1]); }
      public decimal getDecimal( int col ) { return wasNull(col) ? 0 : Convert.ToDecimal(row[col - 1], CultureInfo.InvariantCulture); }
      public DateTime getGXDate( int col ) { return getGXDateTime(col).Date; }
      public DateTime getGXDateTime( int col ) { return wasNull(col) ? DateTime.MinValue : Convert.ToDateTime(row[col - 1], CultureInfo.InvariantCulture); }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
   }

   public class DataStoreHelperBase
   {
      /// <summary>
      /// A helper whose cursors all have fixed SQL has no dynamic statement.
      /// </summary>
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         return null;
      }
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] parms );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// Runs a helper's cursors on the "Default" data store. A read fetches its rows at execute and
   /// copies the current one into the cursor's buffers through the helper's getResults; status 101
   /// means no row is left.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context;
      IDataStoreHelper helper;
      Object[][] buffers;
      ICursor[] cursors;
      Object[][] dynConstraints;
      List<Object[]>[] rows;
      int[] position;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         dynConstraints = new Object[cursors.Length][];
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
      }

      /// <summary>
      /// The cursor's SQL is then asked from the helper, built from these constraint values.
      /// </summary>
      public void dynParam( int cursor, Object[] parms )
      {
         dynConstraints[cursor] = (Object[])parms[0];
      }

      public void execute( int cursor, Object[] parms )
      {
         CursorDef def = ((Cursor)cursors[cursor]).def;
         string sql = dynConstraints[cursor] == null ? def.Statement : (string)helper.getDynamicStatement(cursor, context, dynConstraints[cursor])[0];
         using ( SqliteCommand command = context.GetDataStore("Default").Command(sql) )
         {
            int next = 0;
            foreach ( ParDef par in def.Parameters )
            {
               // A nullable parameter takes its null flag first, then its value.
               bool isNull = par.Nullable && (bool)parms[next++];
               Object value = parms[next++];
               if ( value is DateTime )
               {
                  value = ((DateTime)value).ToString(par.Type == GXType.Date ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
               }
               command.Parameters.Add(new SqliteParameter(":" + par.Name, isNull ? DBNull.Value : value));
            }
            if ( cursors[cursor] is UpdateCursor )
            {
               command.ExecuteNonQuery();
               return;
            }
            rows[cursor] = new List<Object[]>();
            using ( SqliteDataReader reader = command.ExecuteReader() )
            {
               while ( reader.Read() )
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues(row);
                  rows[cursor].Add(row);
               }
            }
         }
         position[cursor] = -1;
         readNext(cursor);
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( getStatus(cursor) != 101 )
         {
            helper.getResults(cursor, new FieldGetter {row = rows[cursor][position[cursor]]}, buffers[cursor]);
         }
      }

      public int getStatus( int cursor )
      {
         return rows[cursor] == null || position[cursor] < rows[cursor].Count ? 0 : 101;
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }
}
