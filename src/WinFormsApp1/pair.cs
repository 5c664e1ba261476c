namespace WinFormsApp1
{
    /// <summary>
    /// 서버로 보내는 값 한 쌍 (JSON: {"first": ..., "second": ...})
    /// </summary>
    public class pair<T1, T2>
    {
        public T1 first;
        public T2 second;

        public pair(T1 first, T2 second)
        {
            this.first = first;
            this.second = second;
        }
    }
}
