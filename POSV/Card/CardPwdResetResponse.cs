/*
 * Empty response type for the password reset call, mapping no JSON fields.
 */
using System;

namespace POSV.Card
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
    public class CardPwdResetResponse
    {

    }
}
