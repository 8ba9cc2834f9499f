namespace MaxIm {
    /// <summary>
    /// The host program's application object. Module1 takes only the document that the
    /// camera's last exposure left open.
    /// </summary>
    public interface Application {
        object CurrentDocument { get; }
    }
}
