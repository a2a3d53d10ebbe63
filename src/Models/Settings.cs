using System.Collections.Generic;

namespace IxviRo.Models {

    /// <summary>
    /// The program's settings, read from Settings.xml beside it. CancelButtonVisibleDelay is in
    /// seconds.
    /// </summary>
    public class Settings {
        public int ServerPort { get; set; }
        public bool ShowProgressBar { get; set; }
        public int CancelButtonVisibleDelay { get; set; }
        public List<EftPosSettings> EftPosSettings { get; set; }
    }

    /// <summary>
    /// One terminal. Type is an EftPosType name and LogLevel a LogLevel name.
    /// </summary>
    public class EftPosSettings {
        public string Keyword { get; set; }
        public bool Default { get; set; }
        public string Type { get; set; }
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public string LogLevel { get; set; }
    }
}
