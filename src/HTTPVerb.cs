/// <summary>
/// Names four HTTP request methods: GET, POST, PUT and DELETE.
/// </summary>
public enum HttpVerb
{
    GET,
    POST,
    PUT,
    DELETE
}
