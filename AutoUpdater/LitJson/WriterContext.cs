/*
 * Delegates that build JSON wrappers and convert values on import or export; each generic form is
 * public, each untyped form internal.
 */
namespace LitJson
{
    public delegate IJsonWrapper WrapperFactory();

    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

    internal delegate object ImporterFunc(object input);

    internal delegate void ExporterFunc(object obj, JsonWriter writer);

    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
}
