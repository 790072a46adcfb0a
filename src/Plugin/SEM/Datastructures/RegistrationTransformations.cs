namespace Plugin.SEM.Datastructures
{
    /// <summary>
    /// Kind of transformation used to register images to each other.
    /// </summary>
    public enum RegistrationTransformations
    {
    }
}
