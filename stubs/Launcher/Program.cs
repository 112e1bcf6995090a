// Launcher's entry point: the screen as text on standard output, one touch a line from standard input.
using System;
using Launcher;

var phone = Phone.Start();
Console.WriteLine(phone.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim().Length == 0)
        continue;
    Console.WriteLine();
    Console.WriteLine("> " + line);
    var error = phone.Execute(line);
    if (error != null)
        Console.WriteLine(error);
    Console.WriteLine(phone.Screen());
}
