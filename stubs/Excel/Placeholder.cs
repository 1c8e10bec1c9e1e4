namespace Microsoft.Office.Interop.Excel { }
