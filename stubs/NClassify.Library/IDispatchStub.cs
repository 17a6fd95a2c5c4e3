// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
using System;

namespace NClassify.Library
{
    public interface IDispatchStub : IDisposable
    {
        void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
            where TRequest : class, IMessage
            where TResponse : class, IBuilder;
    }
}
