namespace Solribex.Framework.Infraestrutura;

/// <summary>
/// What an application tells of itself; the database is the full path of its data file.
/// </summary>
public interface ApplicationMetadata
{
    string Database { get; }
}

/// <summary>
/// How far an application is in its development.
/// </summary>
public enum DevelopmentStage
{
    Alpha,
}
