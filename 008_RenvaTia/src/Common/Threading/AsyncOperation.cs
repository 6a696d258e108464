namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// An operation taking one argument, invoked asynchronously or on another thread
    /// </summary>
    public delegate void AsyncOperation<T>(T argument);

    /// <summary>
    /// An operation taking two arguments, invoked asynchronously or on another thread
    /// </summary>
    public delegate void AsyncOperation<T1, T2>(T1 argument1, T2 argument2);
}
