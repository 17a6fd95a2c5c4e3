// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
namespace NClassify.Library
{
    public interface IMessage
    {
    }
}
