namespace P001.M020
{
    /// <summary>Module 020 of P001: the forms import its namespace; none of its members are used.</summary>
    internal static class Module
    {
    }
}
