using DRALADEX.Core.Models;
using DRALADEX.Core.Views.Utilities;

namespace DRALADEX.Core.ViewModels.Home
{
    /// <summary>
    /// This class defines the rules to choose parent tab.
    /// </summary>
    public abstract class ParentTabSelector
    {
        /// <summary>
        /// Null marks the end of the chain; the last rule returns the shared ParentTab.
        /// </summary>
        private ParentTabSelector _nextRule;

        /// <summary>
        /// Gets or sets parent tab. This is static to ensure all homemodels define same parent tab.
        /// </summary>
        public static Tab ParentTab { get; set; }

        /// <summary>
        /// Sets next rule which should be executed after this rule.
        /// "Chain of Responsibility" pattern is used.
        /// </summary>
        /// <param name="nextRule">Next rule to decide parent tab.</param>
        public void SetSuccessorRule(ParentTabSelector nextRule)
        {
            _nextRule = nextRule;
        }

        /// <summary>
        /// Executes the rule forming the chain of rules.
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule</returns>
        public virtual Tab ExecuteRule(HomeModel homeModel)
        {
            if (_nextRule != null)
            {
                // Subclasses call this after their own check, so every rule in the chain runs on
                // each evaluation.
                return _nextRule.ExecuteRule(homeModel);
            }
            // Returns the shared static value, not one set by this call: if no rule matched, the
            // tab chosen for an earlier home model is kept, and it stays at the enum default if no
            // match has ever happened.
            return ParentTab;
        }
    }

    /// <summary>
    /// Sets ParentTab to DirectionalHearing if it is visible.
    /// </summary>
    public class PrimaryRule : ParentTabSelector
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrimaryRule" /> class.
        /// Initializes the chain of rules to decide ParentTab
        /// </summary>
        public PrimaryRule()
        {
            // The construction order below fixes the priority, from lowest to highest:
            // DirectionalHearing, Streaming, SoundBalance, Tinnitus, Volume. Reordering or
            // inserting rules changes which tab opens.
            var streamingRule = new StreamingRule();
            SetSuccessorRule(streamingRule);

            var soundBalanceRule = new SoundBalanceRule();
            streamingRule.SetSuccessorRule(soundBalanceRule);

            var tinnitusRule = new TinnitusRule();
            soundBalanceRule.SetSuccessorRule(tinnitusRule);

            var volumeRule = new VolumeRule();
            tinnitusRule.SetSuccessorRule(volumeRule);
        }

        /// <summary>
        /// Executes the rule to define parent tab
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule set.</returns>
        public override Tab ExecuteRule(HomeModel homeModel)
        {
            // Each rule only overwrites ParentTab and always passes on, so the last visible
            // feature in the chain wins. With DirectionalHearing, Streaming and Tinnitus visible,
            // the result is Tinnitus.
            if (homeModel.IsDirectionalHearingTabVisible)
            {
                ParentTab = Tab.DirectionalHearing;
            }

            return base.ExecuteRule(homeModel);
        }
    }

    /// <summary>
    /// Sets ParentTab to Streaming if it is visible.
    /// </summary>
    public class StreamingRule : ParentTabSelector
    {
        /// <summary>
        /// Executes the rule to define parent tab
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule set.</returns>
        public override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsStreamingTabVisible)
            {
                ParentTab = Tab.Streaming;
            }

            return base.ExecuteRule(homeModel);
        }
    }

    /// <summary>
    /// Sets ParentTab to SoundBalance if it is visible.
    /// </summary>
    public class SoundBalanceRule : ParentTabSelector
    {
        /// <summary>
        /// Executes the rule to define parent tab
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule set.</returns>
        public override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsSoundBalanceTabVisible)
            {
                ParentTab = Tab.SoundBalance;
            }

            return base.ExecuteRule(homeModel);
        }
    }

    /// <summary>
    /// Sets ParentTab to Tinnitus if it is visible.
    /// </summary>
    public class TinnitusRule : ParentTabSelector
    {
        /// <summary>
        /// Executes the rule to define parent tab
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule set.</returns>
        public override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsTinnitusTabVisible)
            {
                ParentTab = Tab.Tinnitus;
            }

            return base.ExecuteRule(homeModel);
        }
    }

    /// <summary>
    /// Sets ParentTab to CrosBiCROS or DirectionalHearing if the volume tab is visible.
    /// </summary>
    public class VolumeRule : ParentTabSelector
    {
        /// <summary>
        /// Executes the rule to define parent tab
        /// </summary>
        /// <param name="homeModel">Home model.</param>
        /// <returns>Parent tab defined by the rule set.</returns>
        public override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsVolumeTabVisible)
            {
                // Volume is checked last, so when visible it overrides every earlier rule and
                // never leaves the tab unset by this rule: CrosBiCROS if that tab is visible,
                // otherwise DirectionalHearing.
                ParentTab = homeModel.IsCrosBiCrosTabVisible ? Tab.CrosBiCros : Tab.DirectionalHearing;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
