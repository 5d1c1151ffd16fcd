/*
 * Turns an error response body into one message to show: PaserErrors logs the raw text, reads it
 * as Errors, and lets the first sub-error replace the top-level error, mapping codes through the
 * shared _errorDesc table before using the response's own message.
 */
using System;
using System.Collections.Generic;

namespace POSV.HttpApi
{
    public abstract class BaseApi
    {
        protected static NLog.Logger _logger;
        /// <summary>
        /// Code-to-message overrides shared by all subclasses and filled once in the static
        /// constructor.
        /// </summary>
        protected static Dictionary<string, string> _errorDesc;
        static BaseApi()
        {
            _logger = NLog.LogManager.GetCurrentClassLogger();

            _errorDesc = new Dictionary<string, string>();
            // PaserErrors returns this entry whenever parsing fails, so it must stay.
            _errorDesc.Add("9999", "响应的报文解析出现异常");
        }

        protected static string PaserErrors(string response)
        {
            string errMessage = string.Empty;

            try
            {
                _logger.Error(response);
                Errors errors = POSV.Utils.JsonUtils.Deserialize<Errors>(response);
                if (_errorDesc.ContainsKey(errors.Code))
                {
                    errMessage = _errorDesc[errors.Code];
                }
                else
                {
                    errMessage = errors.Message;
                }

                List<SubErrors> subErrors = errors.SubErrors;
                // Only the first sub-error is used.
                if (subErrors != null && subErrors.Count > 0)
                {
                    SubErrors subErrorObj = subErrors[0];
                    if (_errorDesc.ContainsKey(subErrorObj.Code))
                    {
                        errMessage = _errorDesc[subErrorObj.Code];
                    }
                    else
                    {
                        errMessage = subErrorObj.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "非法的错误信息格式");
                // Also reached when a Code is null, because Dictionary.ContainsKey throws on a
                // null key.
                errMessage = _errorDesc["9999"];
            }

            return errMessage;
        }
    }
}
