namespace ВУИ
{
    /// <summary>
    /// The log that an autosave refers to; nothing reads a member of it yet.
    /// </summary>
    public class log
    {
    }
}
