// Stand-in for the outside library SearchTreeLib, which no registry serves. frmMain.cs imports
// its namespace but calls none of its members, so the namespace alone is all it holds.
namespace SearchTreeLib
{
}
