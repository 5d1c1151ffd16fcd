/*
 * Empty abstract layer between SaobeiBaseModel and the Saobei JSON request classes.
 */
namespace POSV.Payment.Saobei.Parameter {

    public abstract class SaobeiJsonRequestParam : SaobeiBaseModel {

    }
}
