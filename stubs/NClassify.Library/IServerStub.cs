// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
using System;

namespace NClassify.Library
{
    public interface IServerStub : IDisposable
    {
        IMessage CallMethod(string methodName, Action<IBuilder> readInput);
    }
}
