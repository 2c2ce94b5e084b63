/*
 * Passes args[0] to exeCommand, then prints each row that ReturnData gives for args[1], with its
 * columns tab-separated.
 */
using System;

class Example
{
    static void Main(string[] args)
    {
        OleDbDataAccess data = new OleDbDataAccess();
        data.exeCommand(args[0]);
        foreach (System.Data.DataRow row in data.ReturnData(args[1]).Rows)
        {
            Console.WriteLine(string.Join("\t", row.ItemArray));
        }
    }
}
