/*
 * Defines an application exception with an optional message and inner exception; the protected
 * constructor lets it be rebuilt from serialized data.
 */
namespace BraroVan.Exceptions
{
    [Serializable]
    public class NullSampleException : ApplicationException
    {
        public NullSampleException(){}
        public NullSampleException(string message) : base(message){}
        public NullSampleException(string message, Exception exception) : base(message, exception){}
        protected NullSampleException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext contex) : base(info, contex){}
    }

}
