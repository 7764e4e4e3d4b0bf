namespace WSA.Foundation.LifeCycle
{
    /// <summary>
    /// Told by the platform's application object when the app starts, comes to the front and goes to the background.
    /// </summary>
    public interface ILifeCycleObserver
    {
        void OnStart();

        void OnResume();

        void OnSleep();
    }
}
