namespace Teigha.DatabaseServices;

using System;

partial class ImpHostApplicationServices
{
    public override string FindFile(string fileName, Database database, FindFileHint hint) =>
        throw new NotImplementedException("Host application services");
}
