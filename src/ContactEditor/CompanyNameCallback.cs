namespace ContactEditor
{
    /// <summary>
    /// Hands a company name to the thread that owns the company combo box.
    /// </summary>
    /// <param name="companyName">The company name.</param>
    public delegate void CompanyNameCallback(string companyName);
}
