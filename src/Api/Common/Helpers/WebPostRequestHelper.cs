/*
 * Sends a request as a JSON POST through SendRequest.PostAsync and reports failures as data
 * instead of throwing. A null request yields a 400 BadRequest alert without any call. A non-OK
 * status yields an alert built by Alert.GetCode500 from the status number and name. Any exception
 * yields an alert carrying the innermost exception message. The eight public methods cover four
 * shapes (blocking or async, full response or bare Alert), each with and without a key argument,
 * and the key overloads copy that key into request.Key before posting only when the request has
 * none.
 */
using System;
using System.Net.Http.Json;
using System.Threading.Tasks;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Api.Common.Helpers;

public static class WebPostRequestHelper
{
    /// <summary>
    /// Text pieces for the alerts built below: the 400 ones describe a null request, and the others
    /// describe a failed post or a thrown exception.
    /// </summary>
    private static readonly string exception = "Exception";
    private static readonly string sendRequestPost = "SendRequest.Post";
    /// <summary>
    /// The prefix and postfix wrap the numeric status code, so for 404 the message reads
    /// "HttpStatus is (404) Title = NotFound".
    /// </summary>
    private static readonly string httpStatusNotOkIsPrefix = "HttpStatus is (";
    private static readonly string httpStatusNotOkIsPostfix = ") Title = ";
    private static readonly string error = "error";
    private static readonly string code400 = "400";
    private static readonly string badRequest = "BadRequest";
    private static readonly string messageBadRequest = "Request is null";

    /// <summary>
    /// Blocking post that returns the whole response object. TRequest must expose Key so an empty
    /// one can be filled from the key argument, and TResponse needs a parameterless constructor so
    /// failure results can be created with only Alert set.
    /// </summary>
    public static TResponse GetResponse<TRequest, TResponse>(Uri uri, TRequest request, string key, SendRequest sendRequest)
        where TRequest : IRequestBase
        where TResponse : class, IResponseBase, new()
    {
        // A null request returns at once, before any key handling or network call, so request.Key
        // is never read on null.
        if (request is null)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = code400,
                    Title = badRequest,
                    Level = error,
                    Message = messageBadRequest
                }
            };
        }

        // A key already on the request wins, and the argument is used only when request.Key is
        // null or empty and the argument itself is not, so a null or empty argument leaves the
        // request unchanged.
        if (string.IsNullOrEmpty(request.Key) && !string.IsNullOrEmpty(key))
        {
            request.Key = key;
        }
        
        // Every path through the try and catch assigns this, so the default null is returned only
        // when a successful post itself produced a null result.
        var response = default(TResponse);
        try
        {
            #region httpRequest
            // Task.Run starts the async post on the thread pool and .Result blocks this thread
            // until it ends, so a failure surfaces as an AggregateException that the catch unwraps
            // with GetBaseException.
            var (isOk, result, httpStatusCode, msg) = Task.Run(() =>
                sendRequest.PostAsync<TResponse>(uri, request, "application/json")).Result;
            #endregion
            // On success the deserialized result is returned as is, so any Alert the server placed
            // in it passes through untouched.
            if (isOk)
            {
                response = result;
            }
            else
            {
                // The alert carries the status number and its enum name, and only for 500 is msg
                // appended after a blank line, giving "HttpStatus is (500) Title =
                // InternalServerError", two CRLFs, then msg.
                response = new TResponse
                {
                    Alert = Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString() 
                        + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty)) 
                };
            }
        }
        catch (Exception e)
        {
            // GetBaseException follows InnerException to the end, so the text reported is from the
            // root error rather than the wrapper.
            response = new TResponse
            {
                Alert = new Alert
                {
                    Code = exception,
                    Title = sendRequestPost,
                    Level = error,
                    Message = e.GetBaseException().Message
                }
            };
        }

        return response;
    }

    /// <summary>
    /// Same flow as the keyed overload, but TRequest can be any class and no key is injected, so
    /// the request is posted exactly as given.
    /// </summary>
    public static TResponse GetResponse<TRequest, TResponse>(Uri uri, TRequest request, SendRequest sendRequest)
        where TRequest : class
        where TResponse : class, IResponseBase, new()
    {
        if (request is null)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = code400,
                    Title = badRequest,
                    Level = error,
                    Message = messageBadRequest
                }
            };
        }

        var response = default(TResponse);
        try
        {
            #region httpRequest
            var (isOk, result, httpStatusCode, msg) = Task.Run(() =>
                sendRequest.PostAsync<TResponse>(uri, request, "application/json")).Result;
            #endregion
            if (isOk)
            {
                response = result;
            }
            else
            {
                response = new TResponse
                {
                    Alert = Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                        + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty))
                };
            }
        }
        catch (Exception e)
        {
            response = new TResponse
            {
                Alert = new Alert
                {
                    Code = exception,
                    Title = sendRequestPost,
                    Level = error,
                    Message = e.GetBaseException().Message
                }
            };
        }

        return response;
    }

    /// <summary>
    /// Posts like GetResponse but deserializes the reply body straight into an Alert and returns
    /// it, so success and failure come back as the same type.
    /// </summary>
    public static Alert GetResponseAlert<TRequest>(Uri uri, TRequest request, string key, SendRequest sendRequest)
        where TRequest : IRequestBase
    {
        if (request is null)
        {
            return new Alert
            {
                Code = code400,
                Title = badRequest,
                Level = error,
                Message = messageBadRequest
            };
        }

        if (string.IsNullOrEmpty(request.Key) && !string.IsNullOrEmpty(key))
        {
            request.Key = key;
        }

        try
        {
            #region httpRequest
            var (isOk, result, httpStatusCode, msg) = Task.Run(() =>
                sendRequest.PostAsync<Alert>(uri, request, "application/json")).Result;
            #endregion
            if (isOk)
            {
                return result;
            }
            // Returns the alert from GetCode500 directly instead of wrapping it in a response
            // object.
            return Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                        + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty));
        }
        catch (Exception e)
        {
            return new Alert
            {
                Code = exception,
                Title = sendRequestPost,
                Level = error,
                Message = e.GetBaseException().Message
            };

        }
    }

    /// <summary>
    /// Keyless form of GetResponseAlert: any class can be sent and nothing on it is changed.
    /// </summary>
    public static Alert GetResponseAlert<TRequest>(Uri uri, TRequest request, SendRequest sendRequest)
        where TRequest : class
    {
        if (request is null)
        {
            return new Alert
            {
                Code = code400,
                Title = badRequest,
                Level = error,
                Message = messageBadRequest
            };
        }

        try
        {
            #region httpRequest
            var (isOk, result, httpStatusCode, msg) = Task.Run(() =>
                sendRequest.PostAsync<Alert>(uri, request, "application/json")).Result;
            #endregion
            if (isOk)
            {
                return result;
            }
            return Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty));
        }
        catch (Exception e)
        {
            return new Alert
            {
                Code = exception,
                Title = sendRequestPost,
                Level = error,
                Message = e.GetBaseException().Message
            };

        }
    }

    /// <summary>
    /// Async twin of the keyed GetResponse. The post is awaited instead of blocked on, so the
    /// caller's thread stays free and exceptions arrive unwrapped, though the catch still reports
    /// GetBaseException's message.
    /// </summary>
    public static async Task<TResponse> GetResponseAsync<TRequest, TResponse>(Uri uri, TRequest request, string key, SendRequest sendRequest)
        where TRequest : IRequestBase
        where TResponse : class, IResponseBase, new()
    {
        if (request is null)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = code400,
                    Title = badRequest,
                    Level = error,
                    Message = messageBadRequest
                }
            };
        }

        if (string.IsNullOrEmpty(request.Key) && !string.IsNullOrEmpty(key))
        {
            request.Key = key;
        }

        try
        {
            var (isOk, result, httpStatusCode, msg) = await sendRequest.PostAsync<TResponse>(uri, request, "application/json");
            if (isOk)
            {
                return result;
            }
            return new TResponse
            {
                Alert = Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                        + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty))
            };
        }
        catch (Exception e)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = exception,
                    Title = sendRequestPost,
                    Level = error,
                    Message = e.GetBaseException().Message
                }
            };
        }
    }

    /// <summary>
    /// Async keyless variant, with the same null check, status alert and exception alert as the
    /// others, and no key handling.
    /// </summary>
    public static async Task<TResponse> GetResponseAsync<TRequest, TResponse>(Uri uri, TRequest request, SendRequest sendRequest)
        where TRequest : class
        where TResponse : class, IResponseBase, new()
    {
        if (request is null)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = code400,
                    Title = badRequest,
                    Level = error,
                    Message = messageBadRequest
                }
            };
        }

        try
        {
            var (isOk, result, httpStatusCode, msg) = await sendRequest.PostAsync<TResponse>(uri, request, "application/json");
            if (isOk)
            {
                return result;
            }
            return new TResponse
            {
                Alert = Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                        + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty))
            };
        }
        catch (Exception e)
        {
            return new TResponse
            {
                Alert = new Alert
                {
                    Code = exception,
                    Title = sendRequestPost,
                    Level = error,
                    Message = e.GetBaseException().Message
                }
            };
        }
    }

    /// <summary>
    /// Async keyed variant that returns the reply as an Alert, following the same key rule as
    /// GetResponse.
    /// </summary>
    public static async Task<Alert> GetResponseAlertAsync<TRequest>(Uri uri, TRequest request, string key, SendRequest sendRequest)
        where TRequest : IRequestBase
    {
        if (request is null)
        {
            return new Alert
            {
                Code = code400,
                Title = badRequest,
                Level = error,
                Message = messageBadRequest
            };
        }

        if (string.IsNullOrEmpty(request.Key) && !string.IsNullOrEmpty(key))
        {
            request.Key = key;
        }

        try
        {
            #region httpRequest
            var (isOk, result, httpStatusCode, msg) = await sendRequest.PostAsync<Alert>(uri, request, "application/json");
            #endregion
            if (isOk)
            {
                return result;
            }
            return Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty));
        }
        catch (Exception e)
        {
            return new Alert
            {
                Code = exception,
                Title = sendRequestPost,
                Level = error,
                Message = e.GetBaseException().Message
            };

        }
    }

    /// <summary>
    /// Async keyless Alert variant, identical to the others in its error handling.
    /// </summary>
    public static async Task<Alert> GetResponseAlertAsync<TRequest>(Uri uri, TRequest request, SendRequest sendRequest)
        where TRequest : class
    {
        if (request is null)
        {
            return new Alert
            {
                Code = code400,
                Title = badRequest,
                Level = error,
                Message = messageBadRequest
            };
        }

        try
        {
            #region httpRequest
            var (isOk, result, httpStatusCode, msg) = await sendRequest.PostAsync<Alert>(uri, request, "application/json");
            #endregion
            if (isOk)
            {
                return result;
            }
            return Alert.GetCode500(httpStatusNotOkIsPrefix + httpStatusCode.ToString("D") + httpStatusNotOkIsPostfix + httpStatusCode.ToString()
                + (httpStatusCode == System.Net.HttpStatusCode.InternalServerError ? "\r\n\r\n" + msg : string.Empty));
        }
        catch (Exception e)
        {
            return new Alert
            {
                Code = exception,
                Title = sendRequestPost,
                Level = error,
                Message = e.GetBaseException().Message
            };

        }
    }
}
