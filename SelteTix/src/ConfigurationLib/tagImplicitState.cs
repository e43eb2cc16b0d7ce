namespace ConfigurationLib
{
    /// <summary>
    /// The state a Wrapper overlay marks on the control it covers.
    /// </summary>
    public enum tagImplicitState
    {
        NONE
    }
}
