/*
 * Reads whitespace-separated lines from standard input, keeps those with exactly four fields as
 * IP, MAC, mask and gateway, sorts them by IP value through Helper, and writes the report to the
 * path in the first argument.
 */
using Excell;
using IPHelper;
using System;
using System.Collections.Generic;

var items = new List<ReportItem>();
string line;
while ((line = Console.ReadLine()) != null)
{
    // A null separator array splits on any whitespace, and dropping empty entries lets runs of
    // spaces or tabs count as one gap.
    var fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
    if (fields.Length != 4)
    {
        continue;
    }
    items.Add(new ReportItem { Ip = fields[0], Mac = fields[1], Mask = fields[2], Gateway = fields[3] });
}

var helper = new Helper();
items.Sort((first, second) => helper.Compare(first.Ip, second.Ip));
await new ReportWriter().WriteAsync(items, args[0]);
