namespace Utils
{
    /// <summary>
    /// Lets a managed object travel where a Java object is expected, such as a view's Tag.
    /// </summary>
    public class JavaObjectWrapper<T> : Java.Lang.Object
    {
        public JavaObjectWrapper(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
