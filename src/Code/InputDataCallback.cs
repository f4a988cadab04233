/// <summary>
/// Callback interface; implementers are handed an InputData through inputDone.
/// </summary>
public interface InputDataCallback
{
    void inputDone(InputData aInputData);
}
