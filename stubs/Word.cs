// Stand-in for the Word interop assembly (Microsoft.Office.Interop.Word), which NuGet does not
// serve: Recipe15_08 names only its namespace and calls none of its members.
namespace Microsoft.Office.Interop.Word
{
}
