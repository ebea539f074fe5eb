// The command events of documents carry the same arguments as Teigha's user I/O command events.
global using CommandEventArgs = Teigha.UserIO.CommandEventArgs;
global using UnknownCommandEventArgs = Teigha.UserIO.UnknownCommandEventArgs;
