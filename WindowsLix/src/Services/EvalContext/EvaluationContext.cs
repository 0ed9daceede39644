/*
 * Key-value bag of client facts that is serialized into the evaluationContext of a treatments
 * request.
 */
namespace WindowsLix.Services.EvalContext;

internal class EvaluationContext
{
    public Dictionary<string, object>? context { get; set; }

    internal EvaluationContext()
    {
        context = new Dictionary<string, object>();
    }

    internal void Add(string key, object value)
    {
        context?.Add(key, value);
    }
}
