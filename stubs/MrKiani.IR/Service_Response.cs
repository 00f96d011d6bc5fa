// Stand-in for MrKiani.IR: the JSON answer that the portal's server sends and the app reads.
namespace MrKiani.IR;

public class Service_Response
{
    public bool result { get; set; }
    public string message { get; set; } = string.Empty;

    public Service_Response() { }
    public Service_Response(string message, bool result = false)
    {
        this.message = message;
        this.result = result;
    }

    public static Service_Response Show(string message, bool result = false) => new(message, result);
}

public class Service_Response<T> : Service_Response
{
    public T model { get; set; }

    public Service_Response() { }
    public Service_Response(string message, bool result = false) : base(message, result) { }
    public Service_Response(T model, string message = "") : base(message, true) { this.model = model; }
}
