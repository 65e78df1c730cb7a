// Stand-in for the spreadsheet reader that the two Excel import windows were written against (an
// OleDb reader that exists only on Windows). It keeps the members those windows call and hands the
// reading of .xls and .xlsx files to the ExcelDataReader package.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ExcelDataReader;

public class ExcelReader : IDisposable
{
    private List<string> sheetNames;
    private List<List<object[]>> sheets;

    public string ExcelFilename { get; set; }

    // The first row of SheetRange names the columns of GetTable.
    public bool Headers { get; set; }

    // The whole workbook is read into memory, so these settings of the OleDb reader change nothing.
    public bool MixedData { get; set; }
    public bool KeepConnectionOpen { get; set; }
    public int[] PKCols { get; set; }

    public string SheetName { get; set; }

    // A block of cells such as "A1:B32767".
    public string SheetRange { get; set; }

    private void Load()
    {
        if (sheets != null)
            return;
        sheetNames = new List<string>();
        sheets = new List<List<object[]>>();
        using (FileStream stream = File.Open(ExcelFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
        {
            do
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = reader.GetValue(i);
                    rows.Add(row);
                }
                sheetNames.Add(reader.Name);
                sheets.Add(rows);
            } while (reader.NextResult());
        }
    }

    private List<object[]> Sheet()
    {
        Load();
        int index = SheetName == null ? 0 : sheetNames.IndexOf(SheetName);
        return sheets[Math.Max(index, 0)];
    }

    public string[] GetExcelSheetNames()
    {
        Load();
        return sheetNames.ToArray();
    }

    // Splits an address such as "B12" into a 0-based column and row.
    private static void ParseCell(string cell, out int column, out int row)
    {
        int i = 0;
        column = 0;
        while (i < cell.Length && char.IsLetter(cell[i]))
            column = column * 26 + char.ToUpper(cell[i++]) - 'A' + 1;
        column -= 1;
        row = int.Parse(cell.Substring(i)) - 1;
    }

    // The cell's value as its text shows in the sheet; "" for an empty cell or one past the data.
    public object GetValue(string cell)
    {
        int column, row;
        ParseCell(cell, out column, out row);
        List<object[]> rows = Sheet();
        if (row >= rows.Count || column >= rows[row].Length || rows[row][column] == null)
            return "";
        return rows[row][column].ToString();
    }

    public DataTable GetTable()
    {
        string[] corners = SheetRange.Split(':');
        int firstColumn, firstRow, lastColumn, lastRow;
        ParseCell(corners[0], out firstColumn, out firstRow);
        ParseCell(corners[1], out lastColumn, out lastRow);
        List<object[]> rows = Sheet();
        DataTable table = new DataTable(SheetName);
        for (int c = firstColumn; c <= lastColumn; c++)
        {
            object name = Headers ? GetValue(((char)('A' + c)).ToString() + (firstRow + 1)) : "";
            table.Columns.Add(name.ToString() == "" ? ((char)('A' + c)).ToString() : name.ToString());
        }
        for (int r = Headers ? firstRow + 1 : firstRow; r <= lastRow && r < rows.Count; r++)
        {
            DataRow dataRow = table.NewRow();
            for (int c = firstColumn; c <= lastColumn; c++)
                dataRow[c - firstColumn] = GetValue(((char)('A' + c)).ToString() + (r + 1));
            table.Rows.Add(dataRow);
        }
        return table;
    }

    public void Close()
    {
        sheets = null;
        sheetNames = null;
    }

    public void Dispose()
    {
        Close();
    }
}
