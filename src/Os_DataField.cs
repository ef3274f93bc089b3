namespace EvnoRa
{
    /// <summary>
    /// One field of a row, as the osobl schema describes it.
    /// </summary>
    class Os_DataField
    {
        public string Name;
        public string Description;
        /// <summary>
        /// string, numeric, bool (1 or 0), date (dd.MM.yyyy) or code (from the code list named like
        /// the field).
        /// </summary>
        public string Type;
        /// <summary>
        /// 0 means no limit.
        /// </summary>
        public int MaxLength;
        public bool Required;
        /// <summary>
        /// The file the field is saved to, OS1 or OS2.
        /// </summary>
        public string Form;
    }
}
