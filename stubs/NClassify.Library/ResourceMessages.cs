// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
namespace NClassify.Library
{
    /// <summary>
    /// Format strings of the validation messages; {0} is the field, {1} the bound or the allowed values.
    /// </summary>
    public static class ResourceMessages
    {
        public static string MustNotBeNull
        {
            get { return "The field {0} must not be null."; }
        }

        public static string MissingRequiredField
        {
            get { return "The required field {0} is missing."; }
        }

        public static string MustBeGreaterThan
        {
            get { return "The field {0} must be greater than or equal to {1}."; }
        }

        public static string MustBeOneOf
        {
            get { return "The field {0} must be one of: {1}."; }
        }
    }
}
