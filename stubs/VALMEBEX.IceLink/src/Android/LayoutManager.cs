// Stand-in for the VALMEBEX.IceLink SDK's Android LayoutManager: places the local preview and the remote views in a container.
using System.Collections.Generic;
using Android.Views;

namespace VALMEBEX.IceLink.Android
{
    /// <summary>
    /// Views are only added to and removed from the container; this class never reads Alignment, so
    /// no view is positioned or sized.
    /// </summary>
    public class LayoutManager
    {
        private readonly ViewGroup _container;
        private readonly Dictionary<string, View> _remoteViews = new Dictionary<string, View>();
        private View _localView;

        public LayoutManager(ViewGroup container)
        {
            _container = container;
        }

        public LayoutAlignment Alignment { get; set; }

        public View GetLocalView()
        {
            return _localView;
        }

        public void SetLocalView(View view)
        {
            UnsetLocalView();
            _localView = view;
            _container.AddView(view);
        }

        public void UnsetLocalView()
        {
            if (_localView != null)
            {
                _container.RemoveView(_localView);
                _localView = null;
            }
        }

        public void AddRemoteView(string id, View view)
        {
            RemoveRemoteView(id);
            _remoteViews[id] = view;
            _container.AddView(view);
        }

        public void RemoveRemoteView(string id)
        {
            if (_remoteViews.TryGetValue(id, out var view))
            {
                _container.RemoveView(view);
                _remoteViews.Remove(id);
            }
        }

        public void RemoveRemoteViews()
        {
            foreach (var id in new List<string>(_remoteViews.Keys))
            {
                RemoveRemoteView(id);
            }
        }
    }
}
