/*
 * Defines closed sets of named step values for the EasyFit settings, with one nested class per
 * setting kind and per service version range (1.0, 1.2, 1.3, 1.4). Each nested class builds its
 * instances once, in static field initializers. It passes them in id order, together with a -1
 * sentinel, to a Steps<T> table, and offers explicit casts from int and string that look values up
 * in that table. Constructors are private and the classes sealed, so the listed fields are the
 * only instances of each type. Static initialization runs top to bottom, so the named instances
 * must be declared before the Steps field that collects them.
 */
using System;
using System.Linq.Expressions;

using System.Numerics;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Has no fields or methods of its own and only serves as the enclosing scope for eleven nested
    /// step classes, grouped by the suffixes _1_0, _1_2, _1_3 and _1_4. Every nested class repeats
    /// one pattern and names its own type in the Steps&lt;&gt; argument and in both cast operators.
    /// A copied class therefore needs every one of those references renamed, plus a sentinel name
    /// that differs from the others.
    /// </summary>
    public class EasyFit
    {

        /// <summary>
        /// EasyFitClusterStep_1_0
        /// class <c>EasyFit.EasyFitClusterStep_1_0</c> for Fapi versions 1.0.x 
        /// </summary>		
        public sealed class EasyFitClusterStep_1_0 : Step
        {
        	/// <summary>
        	/// Has no initializer of its own. The Steps initializer below assigns it as a side
        	/// effect of building its first argument, so it reads null until Steps is initialized.
        	/// After that it holds the -1 sentinel, which is also the table's first entry.
        	/// </summary>
        	public static readonly EasyFitClusterStep_1_0 UnknownStepValue;
            /// <summary>
            /// Ids start at 0 and rise by one, so each id is one less than the digit in the field
            /// name: Cluster1 is 0 and Cluster6 is 5. With the sentinel, this class has seven
            /// instances in all.
            /// </summary>
            public static readonly EasyFitClusterStep_1_0 Cluster1 = new EasyFitClusterStep_1_0(0 , "Cluster1");
            public static readonly EasyFitClusterStep_1_0 Cluster2 = new EasyFitClusterStep_1_0(1 , "Cluster2");
            public static readonly EasyFitClusterStep_1_0 Cluster3 = new EasyFitClusterStep_1_0(2 , "Cluster3");
            public static readonly EasyFitClusterStep_1_0 Cluster4 = new EasyFitClusterStep_1_0(3 , "Cluster4");
            public static readonly EasyFitClusterStep_1_0 Cluster5 = new EasyFitClusterStep_1_0(4 , "Cluster5");
            public static readonly EasyFitClusterStep_1_0 Cluster6 = new EasyFitClusterStep_1_0(5 , "Cluster6");

            /// <summary>
            /// Must stay below the six Cluster fields. C# runs static field initializers in textual
            /// order, so if this were declared earlier it would receive null for every Cluster
            /// argument. Entries follow the sentinel in ascending id order, so each one's position
            /// after the sentinel equals its id.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitClusterStep_1_0> Steps =
                new Steps<EasyFit.EasyFitClusterStep_1_0>(UnknownStepValue = new EasyFitClusterStep_1_0(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCluster"),  
                Cluster1,
                Cluster2,
                Cluster3,
                Cluster4,
                Cluster5,
                Cluster6
            );
            /// <summary>
            /// Explicit int-to-step conversion with no range check of its own; it hands the id
            /// straight to the table. For example, (EasyFit.EasyFitClusterStep_1_0)2 asks
            /// GetStepByID for id 2, the id given to Cluster3. Ids outside -1..5 match no instance
            /// built in this class.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_0(int id)
            {
                // The value from GetStepByID is returned with no cast, so the table's result must
                // already be of this class's type.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Explicit string-to-step conversion that looks the value up by name in the same
            /// table. The names known here are "Cluster1" to "Cluster6" and the sentinel's full
            /// text, which includes the version and the kind.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_0(string name)
            {
            	// The name is passed on unchanged; any trimming or case handling happens only
            	// inside GetStepByName.
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private, and the class is sealed, so the instances created in the field initializers
            /// above are the only objects of this type. Both arguments go to Step unchanged.
            /// </summary>
            private EasyFitClusterStep_1_0(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCouplingStep_1_0
        /// class <c>EasyFit.EasyFitCouplingStep_1_0</c> for Fapi versions 1.0.x 
        /// </summary>		
        public sealed class EasyFitCouplingStep_1_0 : Step
        {
        	/// <summary>
        	/// Starts out null and is set when the Steps initializer below runs. Its sentinel name
        	/// ends in EasyFitCoupling, which keeps it distinct from the cluster sentinel of the
        	/// same version.
        	/// </summary>
        	public static readonly EasyFitCouplingStep_1_0 UnknownStepValue;
            /// <summary>
            /// Four couplings with ids 0 to 3, again one below the number in the name, so Coupling4
            /// is id 3. These ids equal the cluster ids only as numbers: the two classes are
            /// separate types and cannot be swapped for each other.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_0 Coupling1 = new EasyFitCouplingStep_1_0(0 , "Coupling1");
            public static readonly EasyFitCouplingStep_1_0 Coupling2 = new EasyFitCouplingStep_1_0(1 , "Coupling2");
            public static readonly EasyFitCouplingStep_1_0 Coupling3 = new EasyFitCouplingStep_1_0(2 , "Coupling3");
            public static readonly EasyFitCouplingStep_1_0 Coupling4 = new EasyFitCouplingStep_1_0(3 , "Coupling4");

            /// <summary>
            /// Declared after Coupling1 to Coupling4 so their initializers have already run. The
            /// embedded assignment creates the sentinel and stores it in UnknownStepValue in the
            /// same expression, so the table and the field refer to one object.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCouplingStep_1_0> Steps =
                new Steps<EasyFit.EasyFitCouplingStep_1_0>(UnknownStepValue = new EasyFitCouplingStep_1_0(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCoupling"),  
                Coupling1,
                Coupling2,
                Coupling3,
                Coupling4
            );
            /// <summary>
            /// Delegates to GetStepByID with no check here. The valid ids for this type are -1 and
            /// 0 to 3, so a cast of 5 finds no instance created in this class, and the outcome
            /// depends only on GetStepByID.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name-based counterpart of the int cast. The string must match one of the five names
            /// passed to the constructors, for example "Coupling2" for id 1.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_0(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Reachable only from inside this class, which fixes the set at four couplings plus
            /// the sentinel.
            /// </summary>
            private EasyFitCouplingStep_1_0(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitClusterStep_1_2
        /// class <c>EasyFit.EasyFitClusterStep_1_2</c> for Fapi versions 1.2.x 
        /// </summary>		
        public sealed class EasyFitClusterStep_1_2 : Step
        {
        	/// <summary>
        	/// Follows the same sentinel pattern as the 1.0 classes: null until the Steps
        	/// initializer below assigns the -1 instance whose name mentions EasyFit 1.2.
        	/// </summary>
        	public static readonly EasyFitClusterStep_1_2 UnknownStepValue;
            /// <summary>
            /// Same ids and names as the 1.0 cluster class, but these are separate objects of a
            /// separate type. A 1.0 cluster value cannot be assigned where a 1.2 cluster is
            /// expected.
            /// </summary>
            public static readonly EasyFitClusterStep_1_2 Cluster1 = new EasyFitClusterStep_1_2(0 , "Cluster1");
            public static readonly EasyFitClusterStep_1_2 Cluster2 = new EasyFitClusterStep_1_2(1 , "Cluster2");
            public static readonly EasyFitClusterStep_1_2 Cluster3 = new EasyFitClusterStep_1_2(2 , "Cluster3");
            public static readonly EasyFitClusterStep_1_2 Cluster4 = new EasyFitClusterStep_1_2(3 , "Cluster4");
            public static readonly EasyFitClusterStep_1_2 Cluster5 = new EasyFitClusterStep_1_2(4 , "Cluster5");
            public static readonly EasyFitClusterStep_1_2 Cluster6 = new EasyFitClusterStep_1_2(5 , "Cluster6");

            /// <summary>
            /// The same order rule applies as in the other classes: the six Cluster fields above
            /// must be initialized before this line runs, or the table would receive nulls.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitClusterStep_1_2> Steps =
                new Steps<EasyFit.EasyFitClusterStep_1_2>(UnknownStepValue = new EasyFitClusterStep_1_2(-1, "UnknownStepValue - EasyFit 1.2 - EasyFitCluster"),  
                Cluster1,
                Cluster2,
                Cluster3,
                Cluster4,
                Cluster5,
                Cluster6
            );
            /// <summary>
            /// With the ids declared above, casting 0 asks the 1.2 table for Cluster1, and casting
            /// -1 asks for the sentinel. The lookup itself happens in GetStepByID.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The 1.0 and 1.2 classes use identical names, so the same string, such as "Cluster5",
            /// resolves through this operator to the 1.2 instance and through the 1.0 operator to
            /// the 1.0 one.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_2(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private constructor; the seven instances of this type are exactly the ones built in
            /// this class's field initializers.
            /// </summary>
            private EasyFitClusterStep_1_2(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCouplingStep_1_2
        /// class <c>EasyFit.EasyFitCouplingStep_1_2</c> for Fapi versions 1.2.x 
        /// </summary>		
        public sealed class EasyFitCouplingStep_1_2 : Step
        {
        	/// <summary>
        	/// Assigned only by the Steps initializer below; before that it is null.
        	/// </summary>
        	public static readonly EasyFitCouplingStep_1_2 UnknownStepValue;
            /// <summary>
            /// Ids 0 to 3, with the same values and names as the other coupling classes, kept as a
            /// distinct type for the 1.2 range.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_2 Coupling1 = new EasyFitCouplingStep_1_2(0 , "Coupling1");
            public static readonly EasyFitCouplingStep_1_2 Coupling2 = new EasyFitCouplingStep_1_2(1 , "Coupling2");
            public static readonly EasyFitCouplingStep_1_2 Coupling3 = new EasyFitCouplingStep_1_2(2 , "Coupling3");
            public static readonly EasyFitCouplingStep_1_2 Coupling4 = new EasyFitCouplingStep_1_2(3 , "Coupling4");

            /// <summary>
            /// The sentinel comes first, then the couplings in ascending id order. This declaration
            /// must stay after the four Coupling fields because static fields are initialized in
            /// textual order.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCouplingStep_1_2> Steps =
                new Steps<EasyFit.EasyFitCouplingStep_1_2>(UnknownStepValue = new EasyFitCouplingStep_1_2(-1, "UnknownStepValue - EasyFit 1.2 - EasyFitCoupling"),  
                Coupling1,
                Coupling2,
                Coupling3,
                Coupling4
            );
            /// <summary>
            /// Forwards the id to the 1.2 coupling table; for example, id 3 is the id given to
            /// Coupling4.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Forwards the name to the same table, so "Coupling1" and id 0 both refer to the
            /// instance built as Coupling1.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_2(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; the five instances here, four couplings and the sentinel, are the whole set
            /// for this type.
            /// </summary>
            private EasyFitCouplingStep_1_2(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitClusterStep_1_3
        /// class <c>EasyFit.EasyFitClusterStep_1_3</c> for Fapi versions 1.3.x 
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class EasyFitClusterStep_1_3 : Step
        {
        	/// <summary>
        	/// The Obsolete attribute on this class makes each reference to it from outside raise a
        	/// compiler warning carrying the attribute's message. No error flag is given, so builds
        	/// still succeed. The sentinel field works as elsewhere: null until the Steps
        	/// initializer assigns it.
        	/// </summary>
        	public static readonly EasyFitClusterStep_1_3 UnknownStepValue;
            /// <summary>
            /// Cluster ids 0 to 5, matching the 1.0, 1.2 and 1.4 cluster classes value for value.
            /// </summary>
            public static readonly EasyFitClusterStep_1_3 Cluster1 = new EasyFitClusterStep_1_3(0 , "Cluster1");
            public static readonly EasyFitClusterStep_1_3 Cluster2 = new EasyFitClusterStep_1_3(1 , "Cluster2");
            public static readonly EasyFitClusterStep_1_3 Cluster3 = new EasyFitClusterStep_1_3(2 , "Cluster3");
            public static readonly EasyFitClusterStep_1_3 Cluster4 = new EasyFitClusterStep_1_3(3 , "Cluster4");
            public static readonly EasyFitClusterStep_1_3 Cluster5 = new EasyFitClusterStep_1_3(4 , "Cluster5");
            public static readonly EasyFitClusterStep_1_3 Cluster6 = new EasyFitClusterStep_1_3(5 , "Cluster6");

            /// <summary>
            /// The Steps&lt;&gt; argument names this obsolete class, but the reference sits inside
            /// the class itself, where the compiler reports no obsolete warning. It stays below the
            /// six Cluster fields for initialization order.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitClusterStep_1_3> Steps =
                new Steps<EasyFit.EasyFitClusterStep_1_3>(UnknownStepValue = new EasyFitClusterStep_1_3(-1, "UnknownStepValue - EasyFit 1.3 - EasyFitCluster"),  
                Cluster1,
                Cluster2,
                Cluster3,
                Cluster4,
                Cluster5,
                Cluster6
            );
            /// <summary>
            /// Delegating cast, as in the other classes. Callers that use it get the obsolete
            /// warning because the target type is marked.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup through the 1.3 table; it accepts the same name strings as the other
            /// cluster classes.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_3(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private, so no caller can create instances beyond the six clusters and the sentinel.
            /// </summary>
            private EasyFitClusterStep_1_3(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCouplingStep_1_3
        /// class <c>EasyFit.EasyFitCouplingStep_1_3</c> for Fapi versions 1.3.x 
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class EasyFitCouplingStep_1_3 : Step
        {
        	/// <summary>
        	/// Carries the same Obsolete marking as the 1.3 cluster class. Its sentinel is null
        	/// until Steps below is initialized.
        	/// </summary>
        	public static readonly EasyFitCouplingStep_1_3 UnknownStepValue;
            /// <summary>
            /// Ids 0 to 3 for Coupling1 to Coupling4.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_3 Coupling1 = new EasyFitCouplingStep_1_3(0 , "Coupling1");
            public static readonly EasyFitCouplingStep_1_3 Coupling2 = new EasyFitCouplingStep_1_3(1 , "Coupling2");
            public static readonly EasyFitCouplingStep_1_3 Coupling3 = new EasyFitCouplingStep_1_3(2 , "Coupling3");
            public static readonly EasyFitCouplingStep_1_3 Coupling4 = new EasyFitCouplingStep_1_3(3 , "Coupling4");

            /// <summary>
            /// Must follow the four Coupling fields. The sentinel's name names version 1.3 and the
            /// coupling kind, which sets it apart from the sentinels of the other coupling classes.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCouplingStep_1_3> Steps =
                new Steps<EasyFit.EasyFitCouplingStep_1_3>(UnknownStepValue = new EasyFitCouplingStep_1_3(-1, "UnknownStepValue - EasyFit 1.3 - EasyFitCoupling"),  
                Coupling1,
                Coupling2,
                Coupling3,
                Coupling4
            );
            /// <summary>
            /// Id lookup via GetStepByID on the 1.3 coupling table; the ids built here are -1 and 0
            /// to 3.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup on the same 1.3 coupling table.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_3(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; five instances in total, four couplings and the sentinel.
            /// </summary>
            private EasyFitCouplingStep_1_3(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitChannelMpoStep_1_4
        /// class <c>EasyFit.EasyFitChannelMpoStep_1_4</c> for Fapi versions 1.4.x 
        /// </summary>		
        public sealed class EasyFitChannelMpoStep_1_4 : Step
        {
        	/// <summary>
        	/// Sentinel for one of the larger tables in this file, null until the Steps initializer
        	/// assigns the -1 instance.
        	/// </summary>
        	public static readonly EasyFitChannelMpoStep_1_4 UnknownStepValue;
            /// <summary>
            /// C# field names cannot begin with a digit or contain a minus sign, so 0 dB is spelled
            /// _0dB and negative values MinusNdB. The name strings keep the readable "0dB" and
            /// "-NdB" forms.
            /// </summary>
            public static readonly EasyFitChannelMpoStep_1_4 _0dB = new EasyFitChannelMpoStep_1_4(0 , "0dB");
            /// <summary>
            /// For every entry the id equals the size of the negative dB figure in its name: id 1
            /// is "-1dB", id 17 is "-17dB", and so on up to id 63 as "-63dB". That gives 64 values
            /// in 1 dB steps, plus the sentinel.
            /// </summary>
            public static readonly EasyFitChannelMpoStep_1_4 Minus1dB = new EasyFitChannelMpoStep_1_4(1 , "-1dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus2dB = new EasyFitChannelMpoStep_1_4(2 , "-2dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus3dB = new EasyFitChannelMpoStep_1_4(3 , "-3dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus4dB = new EasyFitChannelMpoStep_1_4(4 , "-4dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus5dB = new EasyFitChannelMpoStep_1_4(5 , "-5dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus6dB = new EasyFitChannelMpoStep_1_4(6 , "-6dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus7dB = new EasyFitChannelMpoStep_1_4(7 , "-7dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus8dB = new EasyFitChannelMpoStep_1_4(8 , "-8dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus9dB = new EasyFitChannelMpoStep_1_4(9 , "-9dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus10dB = new EasyFitChannelMpoStep_1_4(10 , "-10dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus11dB = new EasyFitChannelMpoStep_1_4(11 , "-11dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus12dB = new EasyFitChannelMpoStep_1_4(12 , "-12dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus13dB = new EasyFitChannelMpoStep_1_4(13 , "-13dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus14dB = new EasyFitChannelMpoStep_1_4(14 , "-14dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus15dB = new EasyFitChannelMpoStep_1_4(15 , "-15dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus16dB = new EasyFitChannelMpoStep_1_4(16 , "-16dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus17dB = new EasyFitChannelMpoStep_1_4(17 , "-17dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus18dB = new EasyFitChannelMpoStep_1_4(18 , "-18dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus19dB = new EasyFitChannelMpoStep_1_4(19 , "-19dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus20dB = new EasyFitChannelMpoStep_1_4(20 , "-20dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus21dB = new EasyFitChannelMpoStep_1_4(21 , "-21dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus22dB = new EasyFitChannelMpoStep_1_4(22 , "-22dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus23dB = new EasyFitChannelMpoStep_1_4(23 , "-23dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus24dB = new EasyFitChannelMpoStep_1_4(24 , "-24dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus25dB = new EasyFitChannelMpoStep_1_4(25 , "-25dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus26dB = new EasyFitChannelMpoStep_1_4(26 , "-26dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus27dB = new EasyFitChannelMpoStep_1_4(27 , "-27dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus28dB = new EasyFitChannelMpoStep_1_4(28 , "-28dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus29dB = new EasyFitChannelMpoStep_1_4(29 , "-29dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus30dB = new EasyFitChannelMpoStep_1_4(30 , "-30dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus31dB = new EasyFitChannelMpoStep_1_4(31 , "-31dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus32dB = new EasyFitChannelMpoStep_1_4(32 , "-32dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus33dB = new EasyFitChannelMpoStep_1_4(33 , "-33dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus34dB = new EasyFitChannelMpoStep_1_4(34 , "-34dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus35dB = new EasyFitChannelMpoStep_1_4(35 , "-35dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus36dB = new EasyFitChannelMpoStep_1_4(36 , "-36dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus37dB = new EasyFitChannelMpoStep_1_4(37 , "-37dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus38dB = new EasyFitChannelMpoStep_1_4(38 , "-38dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus39dB = new EasyFitChannelMpoStep_1_4(39 , "-39dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus40dB = new EasyFitChannelMpoStep_1_4(40 , "-40dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus41dB = new EasyFitChannelMpoStep_1_4(41 , "-41dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus42dB = new EasyFitChannelMpoStep_1_4(42 , "-42dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus43dB = new EasyFitChannelMpoStep_1_4(43 , "-43dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus44dB = new EasyFitChannelMpoStep_1_4(44 , "-44dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus45dB = new EasyFitChannelMpoStep_1_4(45 , "-45dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus46dB = new EasyFitChannelMpoStep_1_4(46 , "-46dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus47dB = new EasyFitChannelMpoStep_1_4(47 , "-47dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus48dB = new EasyFitChannelMpoStep_1_4(48 , "-48dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus49dB = new EasyFitChannelMpoStep_1_4(49 , "-49dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus50dB = new EasyFitChannelMpoStep_1_4(50 , "-50dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus51dB = new EasyFitChannelMpoStep_1_4(51 , "-51dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus52dB = new EasyFitChannelMpoStep_1_4(52 , "-52dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus53dB = new EasyFitChannelMpoStep_1_4(53 , "-53dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus54dB = new EasyFitChannelMpoStep_1_4(54 , "-54dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus55dB = new EasyFitChannelMpoStep_1_4(55 , "-55dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus56dB = new EasyFitChannelMpoStep_1_4(56 , "-56dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus57dB = new EasyFitChannelMpoStep_1_4(57 , "-57dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus58dB = new EasyFitChannelMpoStep_1_4(58 , "-58dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus59dB = new EasyFitChannelMpoStep_1_4(59 , "-59dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus60dB = new EasyFitChannelMpoStep_1_4(60 , "-60dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus61dB = new EasyFitChannelMpoStep_1_4(61 , "-61dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus62dB = new EasyFitChannelMpoStep_1_4(62 , "-62dB");
            public static readonly EasyFitChannelMpoStep_1_4 Minus63dB = new EasyFitChannelMpoStep_1_4(63 , "-63dB");

            /// <summary>
            /// Entries run from _0dB through Minus63dB in id order, so each entry's position after
            /// the sentinel equals its id. The declaration must stay after all 64 fields because
            /// static initializers run top to bottom.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitChannelMpoStep_1_4> Steps =
                new Steps<EasyFit.EasyFitChannelMpoStep_1_4>(UnknownStepValue = new EasyFitChannelMpoStep_1_4(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitChannelMpo"),  
                _0dB,
                Minus1dB,
                Minus2dB,
                Minus3dB,
                Minus4dB,
                Minus5dB,
                Minus6dB,
                Minus7dB,
                Minus8dB,
                Minus9dB,
                Minus10dB,
                Minus11dB,
                Minus12dB,
                Minus13dB,
                Minus14dB,
                Minus15dB,
                Minus16dB,
                Minus17dB,
                Minus18dB,
                Minus19dB,
                Minus20dB,
                Minus21dB,
                Minus22dB,
                Minus23dB,
                Minus24dB,
                Minus25dB,
                Minus26dB,
                Minus27dB,
                Minus28dB,
                Minus29dB,
                Minus30dB,
                Minus31dB,
                Minus32dB,
                Minus33dB,
                Minus34dB,
                Minus35dB,
                Minus36dB,
                Minus37dB,
                Minus38dB,
                Minus39dB,
                Minus40dB,
                Minus41dB,
                Minus42dB,
                Minus43dB,
                Minus44dB,
                Minus45dB,
                Minus46dB,
                Minus47dB,
                Minus48dB,
                Minus49dB,
                Minus50dB,
                Minus51dB,
                Minus52dB,
                Minus53dB,
                Minus54dB,
                Minus55dB,
                Minus56dB,
                Minus57dB,
                Minus58dB,
                Minus59dB,
                Minus60dB,
                Minus61dB,
                Minus62dB,
                Minus63dB
            );
            /// <summary>
            /// Turns a raw id into a dB step: casting 12 asks the table for id 12, which is
            /// Minus12dB, named "-12dB". Nothing is clamped here, so 64 or any other id not built
            /// above is left to GetStepByID.
            /// </summary>
            public static explicit operator EasyFit.EasyFitChannelMpoStep_1_4(int id)
            {
                // Returned as is, with no fallback coded in this class.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup expects the exact strings given above, such as "-12dB" with no space,
            /// unlike the kneepoint names, which have a space before dBspl.
            /// </summary>
            public static explicit operator EasyFit.EasyFitChannelMpoStep_1_4(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; the 64 dB steps and the sentinel are the only instances of this type.
            /// </summary>
            private EasyFitChannelMpoStep_1_4(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitClusterStep_1_4
        /// class <c>EasyFit.EasyFitClusterStep_1_4</c> for Fapi versions 1.4.x 
        /// </summary>		
        public sealed class EasyFitClusterStep_1_4 : Step
        {
        	/// <summary>
        	/// Cluster class for the 1.4 range, carrying no Obsolete attribute. Its sentinel is set
        	/// by the Steps initializer below.
        	/// </summary>
        	public static readonly EasyFitClusterStep_1_4 UnknownStepValue;
            /// <summary>
            /// The same six clusters with ids 0 to 5 as in the earlier versions.
            /// </summary>
            public static readonly EasyFitClusterStep_1_4 Cluster1 = new EasyFitClusterStep_1_4(0 , "Cluster1");
            public static readonly EasyFitClusterStep_1_4 Cluster2 = new EasyFitClusterStep_1_4(1 , "Cluster2");
            public static readonly EasyFitClusterStep_1_4 Cluster3 = new EasyFitClusterStep_1_4(2 , "Cluster3");
            public static readonly EasyFitClusterStep_1_4 Cluster4 = new EasyFitClusterStep_1_4(3 , "Cluster4");
            public static readonly EasyFitClusterStep_1_4 Cluster5 = new EasyFitClusterStep_1_4(4 , "Cluster5");
            public static readonly EasyFitClusterStep_1_4 Cluster6 = new EasyFitClusterStep_1_4(5 , "Cluster6");

            /// <summary>
            /// Built after its six entries, with the sentinel created and stored inline as the
            /// first argument.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitClusterStep_1_4> Steps =
                new Steps<EasyFit.EasyFitClusterStep_1_4>(UnknownStepValue = new EasyFitClusterStep_1_4(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCluster"),  
                Cluster1,
                Cluster2,
                Cluster3,
                Cluster4,
                Cluster5,
                Cluster6
            );
            /// <summary>
            /// Id cast through the 1.4 table; id 5 is the id given to Cluster6.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_4(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast through the same 1.4 cluster table.
            /// </summary>
            public static explicit operator EasyFit.EasyFitClusterStep_1_4(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; seven instances in total.
            /// </summary>
            private EasyFitClusterStep_1_4(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCompressionKneepoint1Step_1_4
        /// class <c>EasyFit.EasyFitCompressionKneepoint1Step_1_4</c> for Fapi versions 1.4.x 
        /// </summary>		
        public sealed class EasyFitCompressionKneepoint1Step_1_4 : Step
        {
        	/// <summary>
        	/// Null until the Steps initializer below assigns the -1 sentinel, whose name refers to
        	/// kneepoint 1.
        	/// </summary>
        	public static readonly EasyFitCompressionKneepoint1Step_1_4 UnknownStepValue;
            /// <summary>
            /// Id 0 stands apart: it is 120 dBspl, while the next id already drops to 86 dBspl, so
            /// the list is not one even ladder from its first entry.
            /// </summary>
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _120_dBspl = new EasyFitCompressionKneepoint1Step_1_4(0 , "120 dBspl");
            /// <summary>
            /// From id 1 on, the level falls by 1 dB per id, so level = 87 - id. Id 1 is 86, id 27
            /// is 87 - 27 = 60 dBspl, and id 67 is 87 - 67 = 20 dBspl, the last entry. That gives
            /// 68 values plus the sentinel, and a higher id always means a lower level.
            /// </summary>
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _86_dBspl = new EasyFitCompressionKneepoint1Step_1_4(1 , "86 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _85_dBspl = new EasyFitCompressionKneepoint1Step_1_4(2 , "85 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _84_dBspl = new EasyFitCompressionKneepoint1Step_1_4(3 , "84 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _83_dBspl = new EasyFitCompressionKneepoint1Step_1_4(4 , "83 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _82_dBspl = new EasyFitCompressionKneepoint1Step_1_4(5 , "82 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _81_dBspl = new EasyFitCompressionKneepoint1Step_1_4(6 , "81 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _80_dBspl = new EasyFitCompressionKneepoint1Step_1_4(7 , "80 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _79_dBspl = new EasyFitCompressionKneepoint1Step_1_4(8 , "79 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _78_dBspl = new EasyFitCompressionKneepoint1Step_1_4(9 , "78 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _77_dBspl = new EasyFitCompressionKneepoint1Step_1_4(10 , "77 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _76_dBspl = new EasyFitCompressionKneepoint1Step_1_4(11 , "76 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _75_dBspl = new EasyFitCompressionKneepoint1Step_1_4(12 , "75 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _74_dBspl = new EasyFitCompressionKneepoint1Step_1_4(13 , "74 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _73_dBspl = new EasyFitCompressionKneepoint1Step_1_4(14 , "73 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _72_dBspl = new EasyFitCompressionKneepoint1Step_1_4(15 , "72 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _71_dBspl = new EasyFitCompressionKneepoint1Step_1_4(16 , "71 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _70_dBspl = new EasyFitCompressionKneepoint1Step_1_4(17 , "70 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _69_dBspl = new EasyFitCompressionKneepoint1Step_1_4(18 , "69 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _68_dBspl = new EasyFitCompressionKneepoint1Step_1_4(19 , "68 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _67_dBspl = new EasyFitCompressionKneepoint1Step_1_4(20 , "67 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _66_dBspl = new EasyFitCompressionKneepoint1Step_1_4(21 , "66 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _65_dBspl = new EasyFitCompressionKneepoint1Step_1_4(22 , "65 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _64_dBspl = new EasyFitCompressionKneepoint1Step_1_4(23 , "64 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _63_dBspl = new EasyFitCompressionKneepoint1Step_1_4(24 , "63 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _62_dBspl = new EasyFitCompressionKneepoint1Step_1_4(25 , "62 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _61_dBspl = new EasyFitCompressionKneepoint1Step_1_4(26 , "61 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _60_dBspl = new EasyFitCompressionKneepoint1Step_1_4(27 , "60 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _59_dBspl = new EasyFitCompressionKneepoint1Step_1_4(28 , "59 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _58_dBspl = new EasyFitCompressionKneepoint1Step_1_4(29 , "58 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _57_dBspl = new EasyFitCompressionKneepoint1Step_1_4(30 , "57 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _56_dBspl = new EasyFitCompressionKneepoint1Step_1_4(31 , "56 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _55_dBspl = new EasyFitCompressionKneepoint1Step_1_4(32 , "55 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _54_dBspl = new EasyFitCompressionKneepoint1Step_1_4(33 , "54 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _53_dBspl = new EasyFitCompressionKneepoint1Step_1_4(34 , "53 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _52_dBspl = new EasyFitCompressionKneepoint1Step_1_4(35 , "52 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _51_dBspl = new EasyFitCompressionKneepoint1Step_1_4(36 , "51 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _50_dBspl = new EasyFitCompressionKneepoint1Step_1_4(37 , "50 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _49_dBspl = new EasyFitCompressionKneepoint1Step_1_4(38 , "49 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _48_dBspl = new EasyFitCompressionKneepoint1Step_1_4(39 , "48 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _47_dBspl = new EasyFitCompressionKneepoint1Step_1_4(40 , "47 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _46_dBspl = new EasyFitCompressionKneepoint1Step_1_4(41 , "46 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _45_dBspl = new EasyFitCompressionKneepoint1Step_1_4(42 , "45 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _44_dBspl = new EasyFitCompressionKneepoint1Step_1_4(43 , "44 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _43_dBspl = new EasyFitCompressionKneepoint1Step_1_4(44 , "43 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _42_dBspl = new EasyFitCompressionKneepoint1Step_1_4(45 , "42 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _41_dBspl = new EasyFitCompressionKneepoint1Step_1_4(46 , "41 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _40_dBspl = new EasyFitCompressionKneepoint1Step_1_4(47 , "40 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _39_dBspl = new EasyFitCompressionKneepoint1Step_1_4(48 , "39 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _38_dBspl = new EasyFitCompressionKneepoint1Step_1_4(49 , "38 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _37_dBspl = new EasyFitCompressionKneepoint1Step_1_4(50 , "37 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _36_dBspl = new EasyFitCompressionKneepoint1Step_1_4(51 , "36 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _35_dBspl = new EasyFitCompressionKneepoint1Step_1_4(52 , "35 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _34_dBspl = new EasyFitCompressionKneepoint1Step_1_4(53 , "34 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _33_dBspl = new EasyFitCompressionKneepoint1Step_1_4(54 , "33 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _32_dBspl = new EasyFitCompressionKneepoint1Step_1_4(55 , "32 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _31_dBspl = new EasyFitCompressionKneepoint1Step_1_4(56 , "31 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _30_dBspl = new EasyFitCompressionKneepoint1Step_1_4(57 , "30 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _29_dBspl = new EasyFitCompressionKneepoint1Step_1_4(58 , "29 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _28_dBspl = new EasyFitCompressionKneepoint1Step_1_4(59 , "28 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _27_dBspl = new EasyFitCompressionKneepoint1Step_1_4(60 , "27 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _26_dBspl = new EasyFitCompressionKneepoint1Step_1_4(61 , "26 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _25_dBspl = new EasyFitCompressionKneepoint1Step_1_4(62 , "25 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _24_dBspl = new EasyFitCompressionKneepoint1Step_1_4(63 , "24 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _23_dBspl = new EasyFitCompressionKneepoint1Step_1_4(64 , "23 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _22_dBspl = new EasyFitCompressionKneepoint1Step_1_4(65 , "22 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _21_dBspl = new EasyFitCompressionKneepoint1Step_1_4(66 , "21 dBspl");
            public static readonly EasyFitCompressionKneepoint1Step_1_4 _20_dBspl = new EasyFitCompressionKneepoint1Step_1_4(67 , "20 dBspl");

            /// <summary>
            /// Passes the sentinel and then all 68 entries in id order. The declaration has to stay
            /// below every _N_dBspl field, since an earlier placement would pass nulls under
            /// textual static initialization.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCompressionKneepoint1Step_1_4> Steps =
                new Steps<EasyFit.EasyFitCompressionKneepoint1Step_1_4>(UnknownStepValue = new EasyFitCompressionKneepoint1Step_1_4(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCompressionKneepoint1"),  
                _120_dBspl,
                _86_dBspl,
                _85_dBspl,
                _84_dBspl,
                _83_dBspl,
                _82_dBspl,
                _81_dBspl,
                _80_dBspl,
                _79_dBspl,
                _78_dBspl,
                _77_dBspl,
                _76_dBspl,
                _75_dBspl,
                _74_dBspl,
                _73_dBspl,
                _72_dBspl,
                _71_dBspl,
                _70_dBspl,
                _69_dBspl,
                _68_dBspl,
                _67_dBspl,
                _66_dBspl,
                _65_dBspl,
                _64_dBspl,
                _63_dBspl,
                _62_dBspl,
                _61_dBspl,
                _60_dBspl,
                _59_dBspl,
                _58_dBspl,
                _57_dBspl,
                _56_dBspl,
                _55_dBspl,
                _54_dBspl,
                _53_dBspl,
                _52_dBspl,
                _51_dBspl,
                _50_dBspl,
                _49_dBspl,
                _48_dBspl,
                _47_dBspl,
                _46_dBspl,
                _45_dBspl,
                _44_dBspl,
                _43_dBspl,
                _42_dBspl,
                _41_dBspl,
                _40_dBspl,
                _39_dBspl,
                _38_dBspl,
                _37_dBspl,
                _36_dBspl,
                _35_dBspl,
                _34_dBspl,
                _33_dBspl,
                _32_dBspl,
                _31_dBspl,
                _30_dBspl,
                _29_dBspl,
                _28_dBspl,
                _27_dBspl,
                _26_dBspl,
                _25_dBspl,
                _24_dBspl,
                _23_dBspl,
                _22_dBspl,
                _21_dBspl,
                _20_dBspl
            );
            /// <summary>
            /// Maps an id to a level step: casting 27 asks the table for id 27, the _60_dBspl
            /// instance. Id -1 is the sentinel, and ids past 67 match nothing built here.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCompressionKneepoint1Step_1_4(int id)
            {
                // Whatever the table returns is passed straight back; no fallback to
                // UnknownStepValue is coded in this class.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names contain a space, as in "60 dBspl", so a lookup string must use that exact
            /// form.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCompressionKneepoint1Step_1_4(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; 69 instances exist in all, the 68 levels and the sentinel.
            /// </summary>
            private EasyFitCompressionKneepoint1Step_1_4(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCompressionKneepoint2Step_1_4
        /// class <c>EasyFit.EasyFitCompressionKneepoint2Step_1_4</c> for Fapi versions 1.4.x 
        /// </summary>		
        public sealed class EasyFitCompressionKneepoint2Step_1_4 : Step
        {
        	/// <summary>
        	/// Sentinel for the second kneepoint, null until Steps below is initialized. Its name
        	/// ends in Kneepoint2, the only string that differs from the kneepoint 1 table.
        	/// </summary>
        	public static readonly EasyFitCompressionKneepoint2Step_1_4 UnknownStepValue;
            /// <summary>
            /// The same 120 dBspl first entry at id 0 as kneepoint 1.
            /// </summary>
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _120_dBspl = new EasyFitCompressionKneepoint2Step_1_4(0 , "120 dBspl");
            /// <summary>
            /// The same level = 87 - id ladder for ids 1 to 67; for example, id 40 is 47 dBspl. As
            /// a separate type, a kneepoint 1 value cannot be passed where a kneepoint 2 value is
            /// expected, even though ids and names match.
            /// </summary>
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _86_dBspl = new EasyFitCompressionKneepoint2Step_1_4(1 , "86 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _85_dBspl = new EasyFitCompressionKneepoint2Step_1_4(2 , "85 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _84_dBspl = new EasyFitCompressionKneepoint2Step_1_4(3 , "84 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _83_dBspl = new EasyFitCompressionKneepoint2Step_1_4(4 , "83 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _82_dBspl = new EasyFitCompressionKneepoint2Step_1_4(5 , "82 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _81_dBspl = new EasyFitCompressionKneepoint2Step_1_4(6 , "81 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _80_dBspl = new EasyFitCompressionKneepoint2Step_1_4(7 , "80 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _79_dBspl = new EasyFitCompressionKneepoint2Step_1_4(8 , "79 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _78_dBspl = new EasyFitCompressionKneepoint2Step_1_4(9 , "78 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _77_dBspl = new EasyFitCompressionKneepoint2Step_1_4(10 , "77 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _76_dBspl = new EasyFitCompressionKneepoint2Step_1_4(11 , "76 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _75_dBspl = new EasyFitCompressionKneepoint2Step_1_4(12 , "75 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _74_dBspl = new EasyFitCompressionKneepoint2Step_1_4(13 , "74 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _73_dBspl = new EasyFitCompressionKneepoint2Step_1_4(14 , "73 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _72_dBspl = new EasyFitCompressionKneepoint2Step_1_4(15 , "72 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _71_dBspl = new EasyFitCompressionKneepoint2Step_1_4(16 , "71 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _70_dBspl = new EasyFitCompressionKneepoint2Step_1_4(17 , "70 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _69_dBspl = new EasyFitCompressionKneepoint2Step_1_4(18 , "69 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _68_dBspl = new EasyFitCompressionKneepoint2Step_1_4(19 , "68 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _67_dBspl = new EasyFitCompressionKneepoint2Step_1_4(20 , "67 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _66_dBspl = new EasyFitCompressionKneepoint2Step_1_4(21 , "66 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _65_dBspl = new EasyFitCompressionKneepoint2Step_1_4(22 , "65 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _64_dBspl = new EasyFitCompressionKneepoint2Step_1_4(23 , "64 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _63_dBspl = new EasyFitCompressionKneepoint2Step_1_4(24 , "63 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _62_dBspl = new EasyFitCompressionKneepoint2Step_1_4(25 , "62 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _61_dBspl = new EasyFitCompressionKneepoint2Step_1_4(26 , "61 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _60_dBspl = new EasyFitCompressionKneepoint2Step_1_4(27 , "60 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _59_dBspl = new EasyFitCompressionKneepoint2Step_1_4(28 , "59 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _58_dBspl = new EasyFitCompressionKneepoint2Step_1_4(29 , "58 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _57_dBspl = new EasyFitCompressionKneepoint2Step_1_4(30 , "57 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _56_dBspl = new EasyFitCompressionKneepoint2Step_1_4(31 , "56 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _55_dBspl = new EasyFitCompressionKneepoint2Step_1_4(32 , "55 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _54_dBspl = new EasyFitCompressionKneepoint2Step_1_4(33 , "54 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _53_dBspl = new EasyFitCompressionKneepoint2Step_1_4(34 , "53 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _52_dBspl = new EasyFitCompressionKneepoint2Step_1_4(35 , "52 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _51_dBspl = new EasyFitCompressionKneepoint2Step_1_4(36 , "51 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _50_dBspl = new EasyFitCompressionKneepoint2Step_1_4(37 , "50 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _49_dBspl = new EasyFitCompressionKneepoint2Step_1_4(38 , "49 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _48_dBspl = new EasyFitCompressionKneepoint2Step_1_4(39 , "48 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _47_dBspl = new EasyFitCompressionKneepoint2Step_1_4(40 , "47 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _46_dBspl = new EasyFitCompressionKneepoint2Step_1_4(41 , "46 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _45_dBspl = new EasyFitCompressionKneepoint2Step_1_4(42 , "45 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _44_dBspl = new EasyFitCompressionKneepoint2Step_1_4(43 , "44 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _43_dBspl = new EasyFitCompressionKneepoint2Step_1_4(44 , "43 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _42_dBspl = new EasyFitCompressionKneepoint2Step_1_4(45 , "42 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _41_dBspl = new EasyFitCompressionKneepoint2Step_1_4(46 , "41 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _40_dBspl = new EasyFitCompressionKneepoint2Step_1_4(47 , "40 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _39_dBspl = new EasyFitCompressionKneepoint2Step_1_4(48 , "39 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _38_dBspl = new EasyFitCompressionKneepoint2Step_1_4(49 , "38 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _37_dBspl = new EasyFitCompressionKneepoint2Step_1_4(50 , "37 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _36_dBspl = new EasyFitCompressionKneepoint2Step_1_4(51 , "36 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _35_dBspl = new EasyFitCompressionKneepoint2Step_1_4(52 , "35 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _34_dBspl = new EasyFitCompressionKneepoint2Step_1_4(53 , "34 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _33_dBspl = new EasyFitCompressionKneepoint2Step_1_4(54 , "33 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _32_dBspl = new EasyFitCompressionKneepoint2Step_1_4(55 , "32 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _31_dBspl = new EasyFitCompressionKneepoint2Step_1_4(56 , "31 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _30_dBspl = new EasyFitCompressionKneepoint2Step_1_4(57 , "30 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _29_dBspl = new EasyFitCompressionKneepoint2Step_1_4(58 , "29 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _28_dBspl = new EasyFitCompressionKneepoint2Step_1_4(59 , "28 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _27_dBspl = new EasyFitCompressionKneepoint2Step_1_4(60 , "27 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _26_dBspl = new EasyFitCompressionKneepoint2Step_1_4(61 , "26 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _25_dBspl = new EasyFitCompressionKneepoint2Step_1_4(62 , "25 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _24_dBspl = new EasyFitCompressionKneepoint2Step_1_4(63 , "24 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _23_dBspl = new EasyFitCompressionKneepoint2Step_1_4(64 , "23 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _22_dBspl = new EasyFitCompressionKneepoint2Step_1_4(65 , "22 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _21_dBspl = new EasyFitCompressionKneepoint2Step_1_4(66 , "21 dBspl");
            public static readonly EasyFitCompressionKneepoint2Step_1_4 _20_dBspl = new EasyFitCompressionKneepoint2Step_1_4(67 , "20 dBspl");

            /// <summary>
            /// The initialization order rule applies as above: all 68 entries must be declared
            /// before this table.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCompressionKneepoint2Step_1_4> Steps =
                new Steps<EasyFit.EasyFitCompressionKneepoint2Step_1_4>(UnknownStepValue = new EasyFitCompressionKneepoint2Step_1_4(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCompressionKneepoint2"),  
                _120_dBspl,
                _86_dBspl,
                _85_dBspl,
                _84_dBspl,
                _83_dBspl,
                _82_dBspl,
                _81_dBspl,
                _80_dBspl,
                _79_dBspl,
                _78_dBspl,
                _77_dBspl,
                _76_dBspl,
                _75_dBspl,
                _74_dBspl,
                _73_dBspl,
                _72_dBspl,
                _71_dBspl,
                _70_dBspl,
                _69_dBspl,
                _68_dBspl,
                _67_dBspl,
                _66_dBspl,
                _65_dBspl,
                _64_dBspl,
                _63_dBspl,
                _62_dBspl,
                _61_dBspl,
                _60_dBspl,
                _59_dBspl,
                _58_dBspl,
                _57_dBspl,
                _56_dBspl,
                _55_dBspl,
                _54_dBspl,
                _53_dBspl,
                _52_dBspl,
                _51_dBspl,
                _50_dBspl,
                _49_dBspl,
                _48_dBspl,
                _47_dBspl,
                _46_dBspl,
                _45_dBspl,
                _44_dBspl,
                _43_dBspl,
                _42_dBspl,
                _41_dBspl,
                _40_dBspl,
                _39_dBspl,
                _38_dBspl,
                _37_dBspl,
                _36_dBspl,
                _35_dBspl,
                _34_dBspl,
                _33_dBspl,
                _32_dBspl,
                _31_dBspl,
                _30_dBspl,
                _29_dBspl,
                _28_dBspl,
                _27_dBspl,
                _26_dBspl,
                _25_dBspl,
                _24_dBspl,
                _23_dBspl,
                _22_dBspl,
                _21_dBspl,
                _20_dBspl
            );
            /// <summary>
            /// Id lookup on the kneepoint 2 table; for example, 0 asks for the 120 dBspl entry.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCompressionKneepoint2Step_1_4(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup on this class's own table: "120 dBspl" passed here goes to the kneepoint
            /// 2 table, whose entries are all kneepoint 2 instances, never kneepoint 1 ones.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCompressionKneepoint2Step_1_4(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; the 68 levels and the sentinel are the only instances.
            /// </summary>
            private EasyFitCompressionKneepoint2Step_1_4(int id, string name): base(id,name)
            {
            }
        }

        /// <summary>
        /// EasyFitCouplingStep_1_4
        /// class <c>EasyFit.EasyFitCouplingStep_1_4</c> for Fapi versions 1.4.x 
        /// </summary>		
        public sealed class EasyFitCouplingStep_1_4 : Step
        {
        	/// <summary>
        	/// Last sentinel in the file, assigned by the Steps initializer below.
        	/// </summary>
        	public static readonly EasyFitCouplingStep_1_4 UnknownStepValue;
            /// <summary>
            /// Ids 0 to 3, as in every other coupling class.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_4 Coupling1 = new EasyFitCouplingStep_1_4(0 , "Coupling1");
            public static readonly EasyFitCouplingStep_1_4 Coupling2 = new EasyFitCouplingStep_1_4(1 , "Coupling2");
            public static readonly EasyFitCouplingStep_1_4 Coupling3 = new EasyFitCouplingStep_1_4(2 , "Coupling3");
            public static readonly EasyFitCouplingStep_1_4 Coupling4 = new EasyFitCouplingStep_1_4(3 , "Coupling4");

            /// <summary>
            /// Must follow the four Coupling fields, with the sentinel passed first.
            /// </summary>
            public static readonly Steps<EasyFit.EasyFitCouplingStep_1_4> Steps =
                new Steps<EasyFit.EasyFitCouplingStep_1_4>(UnknownStepValue = new EasyFitCouplingStep_1_4(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCoupling"),  
                Coupling1,
                Coupling2,
                Coupling3,
                Coupling4
            );
            /// <summary>
            /// Id lookup on the 1.4 coupling table; 1 asks for the id given to Coupling2.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_4(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup on the same 1.4 coupling table.
            /// </summary>
            public static explicit operator EasyFit.EasyFitCouplingStep_1_4(string name)
            {
            	return Steps.GetStepByName(name);
            }            
            /// <summary>
            /// Private; five instances, four couplings and the sentinel.
            /// </summary>
            private EasyFitCouplingStep_1_4(int id, string name): base(id,name)
            {
            }
        }

    }
}
