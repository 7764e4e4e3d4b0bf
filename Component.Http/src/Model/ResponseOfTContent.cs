namespace Component.Http.Model
{
    public class Response<TContent> : Response
    {
        /// <summary>
        /// The answer's body; default unless the request succeeded.
        /// </summary>
        public TContent Content { get; set; }
    }
}
