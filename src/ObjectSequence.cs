/// <summary>
/// Sequence of objects.
/// </summary>
public sealed class ObjectSequence
{
    public static readonly ObjectSequence Empty = new ObjectSequence();

    private object[] stack;

    public ObjectSequence()
    {
        stack = new object[]{};
    }
    public ObjectSequence(object v)
    {
        stack = new[] { v };
    }
    public ObjectSequence(object[] v)
    {
        // The array is kept without copying, and ToArray returns that same array, so later changes
        // to it show through this sequence.
        stack = v;
    }
    public ObjectSequence(ObjectSequence s, object x)
    {
        // The appended sequence keeps its own array; its items are copied into a new one slot
        // longer. For example, two items give a length of three, with x at index 2.
        var r = new object[s.ToArray().Length + 1];
        for (var i = 0; i < r.Length - 1; ++i)
        {
            r[i] = s.ToArray()[i];
        }
        r[r.Length - 1] = x;
        stack = r;
    }
    /// <summary>
    /// Gets the underlying array of the sequence.
    /// </summary>
    /// <returns><see cref="stack"/> object.</returns>
    public object[] ToArray()
    {
        return stack;
    }
    /// <summary>
    /// Peeks last object of stack.
    /// </summary>
    /// <returns>
    /// Last object if stack has at least one element;
    /// otherwise <c>null</c>.
    /// </returns>
    public object Last()
    {
        object r;
        // An empty sequence yields null, as does a stored null item, so null alone does not mean
        // empty.
        if (stack.Length > 0)
        {
            r = stack[stack.Length - 1];
        }
        else
        {
            r = null;
        }
        return r;
    }
    /// <summary>
    /// Peeks first object of stack.
    /// </summary>
    /// <returns>
    /// First object if stack has at least one element;
    /// otherwise <c>null</c>.
    /// </returns>
    public object First()
    {
        object first;
        if (stack.Length > 0)
        {
            first = stack[0];
        }
        else
        {
            first = null;
        }
        return first;
    }
    /// <summary>
    /// Determines whether the stack is empty.
    /// </summary>
    /// <returns> <c>true</c> if the stack is empty; otherwise, <c>false</c>.
    /// </returns>
    public bool IsEmpty()
    {
        return stack.Length == 0;
    }
}
