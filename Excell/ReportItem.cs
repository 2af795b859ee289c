namespace Excell
{
    /// <summary>
    /// Элемент результатов сканирования
    /// </summary>
    public class ReportItem
    {
        /// <summary>
        /// IP-адрес
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// MAC-адрес
        /// </summary>
        public string Mac { get; set; }

        /// <summary>
        /// Маска подсети
        /// </summary>
        public string Mask { get; set; }

        /// <summary>
        /// Основной шлюз
        /// </summary>
        public string Gateway { get; set; }
    }
}
