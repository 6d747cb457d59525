namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// The shared caches of the program (SysVariable.ApplicationDatas) and the synchronizer that
    /// refreshes them from SA_SYS_SYNCMETA. A cache is polled only while some screen or the
    /// notification sender has registered it with the synchronizer.
    /// </summary>
    public sealed class ApplicationDataContainer
    {
        private readonly ApplicationDataSynchronizer _synchronizer = new ApplicationDataSynchronizer();
        private readonly CardholderAppData _cardholderAppData = new CardholderAppData();
        private readonly ReaderAppData _readerAppData = new ReaderAppData();
        private readonly InputAppData _inputAppData = new InputAppData();
        private readonly OutputAppData _outputAppData = new OutputAppData();
        private readonly EventNameAppData _eventNameAppData = new EventNameAppData();

        public ApplicationDataSynchronizer Synchronizer
        {
            get { return _synchronizer; }
        }

        public CardholderAppData CardholderAppData
        {
            get { return _cardholderAppData; }
        }

        public ReaderAppData ReaderAppData
        {
            get { return _readerAppData; }
        }

        public InputAppData InputAppData
        {
            get { return _inputAppData; }
        }

        public OutputAppData OutputAppData
        {
            get { return _outputAppData; }
        }

        public EventNameAppData EventNameAppData
        {
            get { return _eventNameAppData; }
        }
    }
}
