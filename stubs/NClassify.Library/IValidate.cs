// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
using System;

namespace NClassify.Library
{
    public interface IValidate
    {
        bool IsValid();
        int GetBrokenRules(Action<ValidationError> onError);
    }
}
