/*
 * Defines an application exception with an optional message and inner exception; the protected
 * constructor lets it be rebuilt from serialized data.
 */
namespace BraroVan.Exceptions
{
    [Serializable]
    public class EmptySymbolsException : ApplicationException
    {
        public EmptySymbolsException(){}
        public EmptySymbolsException(string message) : base(message){}
        public EmptySymbolsException(string message, Exception exception) : base(message, exception){}
        protected EmptySymbolsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext contex) : base(info, contex){}
    }

}
