/*
 * Describes a collection of neural networks for protobuf-net storage. Each network holds ordered
 * layers, each layer holds nodes, and each node holds a list of weight values, a bias value and an
 * activation type. Next to the layers sit training settings, a convergence flag, a name, a dataset
 * file name and a normalisation factor. The nesting is only structural: nothing here checks that
 * weight counts match layer sizes or that inputNum and outputNum agree with the layers.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class ANNComitee
    {
        [ProtoContract]
        public class ANNData
        {
            [ProtoContract]
            public class ANNLayerData
            {
                [ProtoContract]
                public class ANNNodeData
                {
                    [ProtoContract]
                    public enum ANNNodeType
                    {
                        /// <summary>
                        /// The Value numbers are what goes on the wire and Name is only the schema
                        /// label, so ReLU is stored as 2 and labelled Leaky ReLU; renaming a member
                        /// keeps stored nodes readable, but changing a Value would not.
                        /// </summary>
                        [ProtoEnum(Name = "Sigmoid", Value = 0)]
                        Sigmoid,
                        [ProtoEnum(Name = "Linear", Value = 1)]
                        Linear,
                        [ProtoEnum(Name = "Leaky ReLU", Value = 2)]
                        ReLU,
                        [ProtoEnum(Name = "Cubic", Value = 3)]
                        Cubic,
                        [ProtoEnum(Name = "Quad", Value = 4)]
                        Quad,
                        [ProtoEnum(Name = "Tanh", Value = 5)]
                        Tanh

                    }

                    [ProtoMember(1)]
                    public List<double> weights { get; set; }
                    [ProtoMember(2)]
                    public double biasWeight { get; set; }
                    [ProtoMember(3)]
                    public ANNNodeType nodeType { get; set; }
                }

                [ProtoMember(1)]
                public List<ANNNodeData> nodes { get; set; }
            }

            [ProtoContract]
            public class ANNTrainingParameters
            {
                [ProtoMember(1)]
                public double momentumConstant;
                [ProtoMember(2)]
                public double leakConstant;
                [ProtoMember(3)]
                public double deltaStep;
                [ProtoMember(4)]
                public float trainingSetPercentage;
            }

            /// <summary>
            /// Tags 4 to 8 are declared before 1 to 3; protobuf-net matches members by tag, not by
            /// declaration order, so members can be moved but not renumbered.
            /// </summary>
            [ProtoMember(4)]
            public ANNTrainingParameters trainingParams;
            [ProtoMember(5)]
            public bool hasConverged;
            [ProtoMember(6)]
            public string name;
            [ProtoMember(7)]
            public string datasetFile;
            [ProtoMember(8)]
            public double normalisationFactor;
            [ProtoMember(1)]
            public List<ANNLayerData> layers { get; set; }
            [ProtoMember(2)]
            public int inputNum { get; set; }
            [ProtoMember(3)]
            public int outputNum { get; set; }
        }

        [ProtoMember(1)]
        public List<ANNData> networks { get; set; }
    }
}
