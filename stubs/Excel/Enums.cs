// Stands in for the enumerations of Microsoft.Office.Interop.Excel that the app uses (Excel's own
// values).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetHidden = 0,
        xlSheetVisible = -1
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }
}
