// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NClassify.Library
{
    /// <summary>
    /// A broken rule of one field: a formatted message, or the errors of the field's own value.
    /// </summary>
    public class ValidationError
    {
        private readonly Enum _field;
        private readonly string _message;

        public ValidationError(Enum field, string message, params object[] args)
        {
            _field = field;
            _message = args == null || args.Length == 0 ? message : string.Format(CultureInfo.InvariantCulture, message, args);
        }

        public ValidationError(Enum field, IEnumerable<ValidationError> errors)
        {
            _field = field;
            List<string> messages = new List<string>();
            foreach (ValidationError error in errors)
                messages.Add(error.Message);
            _message = string.Format(CultureInfo.InvariantCulture, "The field {0} is not valid: {1}", field, string.Join(" ", messages));
        }

        public Enum Field
        {
            get { return _field; }
        }

        public string Message
        {
            get { return _message; }
        }

        public void RaiseException()
        {
            throw new InvalidOperationException(_message);
        }

        public override string ToString()
        {
            return _message;
        }
    }
}
