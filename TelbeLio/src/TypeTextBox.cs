namespace TelbeLio
{
    /// <summary>
    /// Values 0 to 4 are explicit, so stored or cast integers keep their meaning as members are
    /// added.
    /// </summary>
    public enum TypeTextBox
    {
        /// <summary>
        /// thap phan
        /// </summary>
        ThapPhan = 0,
        /// <summary>
        /// Don gia
        /// </summary>
        DonGiaNgoaiTe = 1,
        /// <summary>
        /// gia ban(don gia)
        /// </summary>
        DonGiaVND = 2,
        /// <summary>
        /// tien nguyen te
        /// </summary>
        TienNgoaiTe = 3,
        /// <summary>
        /// tien viet nam
        /// </summary>
        TienVND = 4,
        /// <summary>
        /// None is 5 rather than 0, so default(TypeTextBox) is ThapPhan, not None.
        /// </summary>
        None=5,
        DecimalType = 6,
        IFS2 = 7,
        TextTP = 8
    }
}
