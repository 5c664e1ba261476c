namespace WinFormsApp1
{
    /// <summary>
    /// 키오스크 설정 (실행 파일 옆 settings.json)
    /// </summary>
    public class AppSettings
    {
        public string Branch { get; set; }          // 지점
        public string Card_tid { get; set; }        // 카드 단말기 ID
        public string Sub_branches_id { get; set; } // 하위 지점 ID
    }
}
