// Stand-in for the GeneXus runtime: the procedure and handler base classes and the string, number,
// date and collection helpers, with only the members that this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( )
      {
      }

      /// <summary>
      /// Returns to the caller: execute still has results to copy back, so the process goes on.
      /// </summary>
      protected void exitApplication( )
      {
      }
   }
}

namespace GeneXus.Http
{
   public class GXHttpHandler
   {
      protected IGxContext context;
   }
}

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string Trim( string s ) { return s.Trim(' '); }

      public static string RTrim( string s ) { return s.TrimEnd(' '); }

      /// <summary>
      /// The number rounded to the given decimals and right-aligned in the given length; one that
      /// does not fit gives asterisks.
      /// </summary>
      public static string Str( decimal value, int length, int decimals )
      {
         string text = Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }
   }

   public static class NumberUtil
   {
      /// <summary>
      /// The number that the text holds; a blank or non-numeric text gives 0.
      /// </summary>
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         return decimal.TryParse(text.Trim().Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime ServerNow( IGxContext context, string dataStore )
      {
         return DateTime.Now;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   public interface IGxCollection : IEnumerable
   {
      int Count { get; }
      void Add( Object item, int index );
   }

   /// <summary>
   /// Add with index 0 appends; another index inserts at that position, counting from 1.
   /// </summary>
   public class GxSimpleCollection<T> : List<T>, IGxCollection
   {
      public void Add( Object item, int index )
      {
         if ( index == 0 )
         {
            Add((T)item);
         }
         else
         {
            Insert(index - 1, (T)item);
         }
      }
   }

   [AttributeUsage(AttributeTargets.Field)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }

   public interface IGxSilentTrn
   {
   }
}
