namespace CrmPlus.Models
{
    /// <summary>
    /// The vendor's desktop/settings.json, read by FrmMain at start.
    /// </summary>
    public class Settings
    {
        public string Title { get; set; }
        public string Version { get; set; }
        public string VersionDate { get; set; }
        public string Url { get; set; }
    }
}
