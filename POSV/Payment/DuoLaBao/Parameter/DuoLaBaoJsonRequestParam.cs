/*
 * Empty abstract base shared by the DuoLaBao request parameter classes.
 */
namespace POSV.Payment.DuoLaBao.Parameter
{
    public abstract class DuoLaBaoJsonRequestParam : DuoLaBaoBaseModel
    {

    }
}
