/*
 * Builds sample 940 and 856 segments, prints the quantities, weights and date they parse to, and
 * maps an ST01 code onto an EdiType.
 */
using MelsaZo.Models;

// A 940 line item: 40 units weighing 2000 LB.
var line = new File940LineItem
{
    W01 = new EdiW01 { W0101 = "40" },
    W20 = new EdiW20 { W2004 = "2000", W2006 = "LB" },
};
Console.WriteLine($"940 quantity: {line.W01.GetW0101}");
// Per the pound-code tests, 2000 LB prints 907.1848 kg and 0.9071848 t.
Console.WriteLine($"940 weight: {line.W20.GetAsKg} kg, {line.W20.GetAsTon} t");

// An 856 item measured twice, in metric tons and in kilograms.
var item = new File856POItem
{
    MEA = new List<EdiMEA>
    {
        new EdiMEA { MEA03 = "2", MEA04 = "MD" },
        new EdiMEA { MEA03 = "10", MEA04 = "KG" },
    },
};
foreach (var mea in item.MEA)
    Console.WriteLine($"856 weight {mea.MEA03} {mea.MEA04}: {mea.GetWeightAsKG} kg, {mea.GetWeightAsLBS} lb");

var shipDate = new EdiG62 { G6201 = "10", G6202 = "20240131" };
Console.WriteLine($"Ship date: {shipDate.GetValue:yyyy-MM-dd}");

var st = new EdiST { ST01 = "940", ST02 = "0001" };
// int.Parse throws unless ST01 is numeric; "940" casts to File940, which prints as "File940
// (940)".
var file = new EdiFile { Id = "1", FileName = "order.edi", EdiType = (EdiType)int.Parse(st.ST01) };
Console.WriteLine($"{file.FileName}: {file.EdiType} ({(int)file.EdiType})");
