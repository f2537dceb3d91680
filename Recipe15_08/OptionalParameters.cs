/*
 * Keeps a shared Type.Missing object, the COM marker for an omitted optional argument.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Interop.Word;

namespace Recipe15_08
{
    public class OptionalParameters
    {
        static object missing = System.Type.Missing;
    }
}
