/*
 * Base for the REST models, giving each one an integer Id.
 */
namespace ASUClient.RestModels
{
    public class BaseModel
    {
        public int Id { get; set; }
    }
}
