// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
namespace NClassify.Library
{
    /// <summary>
    /// The input or output of a method that takes or returns nothing.
    /// </summary>
    public sealed class EmptyMessage : IMessage, IBuilder
    {
        private static readonly EmptyMessage _defaultInstance = new EmptyMessage();

        public static EmptyMessage DefaultInstance
        {
            get { return _defaultInstance; }
        }

        public void MergeFrom(IMessage other)
        {
            // No field to merge.
        }
    }
}
