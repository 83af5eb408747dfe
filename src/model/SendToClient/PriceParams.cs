/*
 * Holds one flat set of render settings and scene counts, PriceParams, as public auto-properties
 * followed by public fields, with no explicit constructor, methods or validation, so whatever a
 * caller assigns is passed through unchanged. The [DataContract] and [DataMember] attributes let
 * the .NET data contract serializers read and write it, and each member becomes one key named
 * exactly like the member. Most members set EmitDefaultValue = false and drop out of the output
 * when they hold zero, false or null, while a few are always written. Reading back into this class
 * fills any absent key with the type default, so a round trip through the same class loses
 * nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace QualeNia.model.SendToClient
{
    /// <summary>
    /// The contract is opt-in, so a member added later without [DataMember] is ignored by the
    /// serializer. No Name or Namespace is given, so the contract name is the class name and the
    /// XML namespace is derived from the CLR namespace. Renaming the class or moving it changes
    /// what the XML form expects. No Order values are set, so the data contract serializers write
    /// members alphabetically by name, not in the order declared here.
    /// </summary>
    [DataContract]
    internal class PriceParams
    {
        /// <summary>
        /// Plain [DataMember] keeps the default EmitDefaultValue of true, so this flag is written
        /// even when false, and a reader always finds the key. IsRequired is not set, so input
        /// without the key is still accepted on deserialization and leaves the property false.
        /// </summary>
        [DataMember]
        public bool isRenderRegion { get; set; }


        /// <summary>
        /// With EmitDefaultValue = false the key is dropped whenever the value equals the type
        /// default. gi_width = 0 produces no key at all, while 1920 is written. Reading the output
        /// back into this class restores 0 for the missing key, but any other consumer cannot tell
        /// an explicit 0 from a value that was never set.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int gi_width { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_height { get; set; }

        /// <summary>
        /// For a float only exactly 0f is the default. A value of 0.01f is written and 0f is
        /// omitted, so a computed value that ends up exactly zero vanishes from the output rather
        /// than appearing as 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float dmc_earlyTermination_amount { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int dmc_earlyTermination_minSamples { get; set; }

        /// <summary>
        /// A bool with EmitDefaultValue = false is written only when true. The output therefore
        /// either contains gi_on as true or lacks the key entirely, and absence reads back as
        /// false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool gi_on { get; set; }

        /// <summary>
        /// mul_flag uses the default EmitDefaultValue, so it is emitted even as 0. Switching it to
        /// false would make 0 disappear, and a reader that looks for the key would then find
        /// nothing.
        /// </summary>
        [DataMember]
        public int mul_flag { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float noise_threshold { get; set; }

        /// <summary>
        /// These always-written strings keep their key when null: the serializer writes an explicit
        /// nil (XML) or null (JSON) entry instead of omitting it, and an empty string is written as
        /// an empty value.
        /// </summary>
        [DataMember]
        public string plugin_version { get; set; }

        /// <summary>
        /// resolution is a string independent of the int width and height members further down, and
        /// no code here keeps them consistent. Its format is whatever the caller assigns, and it is
        /// always written.
        /// </summary>
        [DataMember]
        public string resolution { get; set; }

        [DataMember]
        public string software { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int twoLevel_baseSubdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int twoLevel_fineSubdivs { get; set; }

        [DataMember]
        public int vray_subdivs { get; set; }

        /// <summary>
        /// Only the exact default disappears. Negative numbers are non-default, so cameratype = -1
        /// is written while cameratype = 0 is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int cameratype { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool camera_overrideFov { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int camera_fov { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int camera_cyl_height { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int camera_fish_diatance { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int camera_fish_curve { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_ao_on { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string gi_irradmap { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_subdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int interpSamples { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_subdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_bounces { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_prefilter_on { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int dmcgi_subdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int dmcgi_depth { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int adaptiveSubdivision_minRate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int adaptiveSubdivision_maxRate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int reflection_subdivs1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int reflection_subdivs2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int photon_resolution { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int overrideDepth { get; set; }

        /// <summary>
        /// EmitDefaultValue = true is spelled out but equals the default, so render_rate behaves
        /// like mul_flag and render_rate = 0 is written as 0. Removing the named argument changes
        /// nothing, while setting it to false would drop 0 from the output.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public int render_rate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int dmc_subdivs_mult { get; set; }

        /// <summary>
        /// The key is the member name with its exact casing, and the data contract serializers
        /// match names case-sensitively. Input that carries renderElement instead of RenderElement
        /// would leave this property null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string RenderElement { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int rendTimeType { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int rendNThFrame { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int rendStart { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int rendEnd { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int rendFileNumberBase { get; set; }

        /// <summary>
        /// A null string is omitted, but an empty string is not the default for a reference type
        /// and is still written. To keep the key out of the output, assign null rather than an
        /// empty string.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string rendPickupFrames { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string rendertype { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int renderWidth { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int renderHeight { get; set; }

        /// <summary>
        /// Aspect floats default to 0f, which is omitted and reads back as 0f, not 1.0f. Dividing
        /// by a restored value that was never set therefore gives infinity or NaN rather than an
        /// exception.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float renderPixelAspect { get; set; }



        [DataMember(EmitDefaultValue = false)]
        public float RendApertureWidth { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float RendImageAspect { get; set; }

        /// <summary>
        /// Each render switch from here on is written only when true. A settings object with every
        /// switch off serializes with none of these keys.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool rendAtmosphere { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool renderEffects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool renderDisplacements { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendColorCheck { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendFieldRender { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendHidden { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendSimplifyAreaLights { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendForce2Side { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendSuperBlack { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendSaveFile { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string rendOutputFilename { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendShowVFB { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendUseNet { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool skipRenderedFrames { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool rendUseActiveView { get; set; }



        /// <summary>
        /// Each flag here and its enable_-prefixed counterpart below is a separate key. Nothing in
        /// the class ties them together, so setting one leaves the other at its own value, and each
        /// is emitted or omitted on its own.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool raytracing { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool self_reflect_refract { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool atmosphere { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool material_id_rendering_support { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool objects_in_raytrace_objects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool atmosphere_in_raytrace_objects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool refract_special_effects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_raytracing { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_self_reflect_refract { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_atmosphere { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_material_id_rendering_support { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_objects_in_raytrace_objects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_atmosphere_in_raytrace_objects { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool enable_refract_special_effects { get; set; }

        /// <summary>
        /// Types and modes are carried as raw ints with no enum or range check, so any Int32 is
        /// accepted and written as given. A type encoded as 0 looks the same in the output as an
        /// unset one.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int imageSampler_type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool filter_on { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float filter_size { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float filter_paramA { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float filter_paramB { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float filter_paramC { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int imageSampler_shadingRate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int imageSampler_renderMask_type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool dmc_balance_subdivs { get; set; }

        /// <summary>
        /// A null list is omitted, but an empty list is not the default and is written as an empty
        /// collection. The strings keep their list order, and on read the serializer builds a
        /// List&lt;string&gt; from the incoming items.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<string> imageSamper_renderMask_layers { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int fixedRate_subdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool fixedRate_rand { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool twoLevel_showSamples { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool twoLevel_useDMCSamplerThresh { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float twoLevel_threshold { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float adaptiveSubdivision_threshold { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool adaptiveSubdivision_rand { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool adaptiveSubdivision_showSamples { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int adaptiveSubdivision_dofMoblurSubdivs { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool imageSampler_outline { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool imageSampler_mtlID { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool imageSampler_normal { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float imageSamper_normal_threshold { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool imageSampler_zvalue { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float imageSampler_zvalue_threshold { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int progressive_minSamples { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int progressive_maxSamples { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float progressive_noise_threshold { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float progressive_max_render_time { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int progressive_ray_bundle_size { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool progressive_show_mask { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_ui_view { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool gi_refractCaustics { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool gi_reflectCaustics { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_primary_type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float gi_primary_multiplier { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int gi_secondary_type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float gi_secondary_multiplier { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float gi_saturation { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float gi_contrast { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public float gi_contrast_base { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool gi_saveMapsPerFrame { get; set; }

        /// <summary>
        /// From here on the members are public fields instead of auto-properties. The serializers
        /// read and set both alike and use the member name as the key either way, so converting one
        /// form to the other leaves the output unchanged. A [DataMember] property needs both a
        /// getter and a setter, so removing the set accessor from one of the properties above makes
        /// contract creation fail.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float gi_ao_amount;

        [DataMember(EmitDefaultValue = false)]
        public int gi_ao_subdivs;

        /// <summary>
        /// The switch and its distance are independent keys. With gi_rayDistanceOn false and
        /// gi_rayDistance 0f both vanish from the output, while a nonzero distance is still written
        /// even when the switch is off.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool gi_rayDistanceOn;

        [DataMember(EmitDefaultValue = false)]
        public float gi_rayDistance;

        [DataMember(EmitDefaultValue = false)]
        public int irradmap_ui_view;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_minRate;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_maxRate;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_interpSamples;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_colorThreshold;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_normalThreshold;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_distThreshold;

        [DataMember(EmitDefaultValue = false)]
        public bool gi_irradmap_showSamples;

        [DataMember(EmitDefaultValue = false)]
        public bool gi_irradmap_showCalcPhase;

        [DataMember(EmitDefaultValue = false)]
        public bool gi_irradmap_showDirectLight;

        /// <summary>
        /// A preset index of 0 cannot be told apart from no preset in the output, because 0 is the
        /// int default and is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_preset;

        [DataMember(EmitDefaultValue = false)]
        public int adv_irradmap_interpolationType;

        [DataMember(EmitDefaultValue = false)]
        public int adv_irradmap_mode;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_dontDelete;

        [DataMember(EmitDefaultValue = false)]
        public int adv_irradmap_calcInterpSamples;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_useCurrentPassSamples;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_autoSave;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_switchToSavedMap;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_randomize;

        [DataMember(EmitDefaultValue = false)]
        public int adv_irradmap_lookupType;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_checkSampleVisibility;

        [DataMember(EmitDefaultValue = false)]
        public bool adv_irradmap_limitSearchRange;

        [DataMember(EmitDefaultValue = false)]
        public bool gi_irradmap_multipleViews;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_blurGI;

        [DataMember(EmitDefaultValue = false)]
        public bool gi_irradmap_detail_on;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_detail_radius;

        [DataMember(EmitDefaultValue = false)]
        public float gi_irradmap_detail_subdivsMult;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_detail_scale;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_previewMode;

        [DataMember(EmitDefaultValue = false)]
        public int gi_irradmap_interpFrames;

        [DataMember(EmitDefaultValue = false)]
        public int caustics_ui_view;

        [DataMember(EmitDefaultValue = false)]
        public bool caustics_on;

        [DataMember(EmitDefaultValue = false)]
        public int caustics_maxPhotons;

        [DataMember(EmitDefaultValue = false)]
        public float caustics_multiplier;

        [DataMember(EmitDefaultValue = false)]
        public int caustics_mode;

        [DataMember(EmitDefaultValue = false)]
        public bool caustics_dontDelete;

        [DataMember(EmitDefaultValue = false)]
        public bool caustics_autoSave;

        [DataMember(EmitDefaultValue = false)]
        public bool caustics_switchToSavedMap;

        [DataMember(EmitDefaultValue = false)]
        public bool caustics_showCalcPhase;

        /// <summary>
        /// Each environment group is an on flag, a float multiplier and a map flag, each serialized
        /// on its own. A multiplier of 1.0f is written, while 0f is dropped even when the matching
        /// flag is true.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool environment_gi_on;

        [DataMember(EmitDefaultValue = false)]
        public float environment_gi_color_multiplier;

        [DataMember(EmitDefaultValue = false)]
        public bool environment_gi_map_on;

        [DataMember(EmitDefaultValue = false)]
        public bool environment_rr_on;

        [DataMember(EmitDefaultValue = false)]
        public float environment_rr_color_multiplier;

        [DataMember(EmitDefaultValue = false)]
        public bool environment_rr_map_on;

        [DataMember(EmitDefaultValue = false)]
        public bool environment_refract_on;

        [DataMember(EmitDefaultValue = false)]
        public float environment_refract_color_multiplier;

        [DataMember(EmitDefaultValue = false)]
        public bool environment_refract_map_on;

        [DataMember(EmitDefaultValue = false)]
        public int colormapping_ui_view;

        [DataMember(EmitDefaultValue = false)]
        public int gbuffer_channelMask;

        [DataMember(EmitDefaultValue = false)]
        public int colorMapping_type;

        [DataMember(EmitDefaultValue = false)]
        public float colorMapping_darkMult;

        [DataMember(EmitDefaultValue = false)]
        public float colorMapping_brightMult;

        [DataMember(EmitDefaultValue = false)]
        public float colorMapping_gamma;

        [DataMember(EmitDefaultValue = false)]
        public bool colorMapping_affectBackground;

        [DataMember(EmitDefaultValue = false)]
        public bool colorMapping_clampOutput;

        /// <summary>
        /// colorMapping_clampLevel is sent regardless of colorMapping_clampOutput. A level of 1.0f
        /// is written even with clamping off, and a level of 0f is omitted even with clamping on.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float colorMapping_clampLevel;

        [DataMember(EmitDefaultValue = false)]
        public bool colorMapping_subpixel;

        /// <summary>
        /// This member is an int among bool neighbours, so it serializes as a number rather than
        /// true or false. Changing its type to bool would change the wire form for anything that
        /// parses it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int colorMapping_adaptationOnly;

        [DataMember(EmitDefaultValue = false)]
        public bool colorMapping_linearWorkflow;

        [DataMember(EmitDefaultValue = false)]
        public int camera_type;

        [DataMember(EmitDefaultValue = false)]
        public bool camera_overrideFOV;

        [DataMember(EmitDefaultValue = false)]
        public bool camera_fish_autoDistance;

        [DataMember(EmitDefaultValue = false)]
        public float camera_fish_distance;

        [DataMember(EmitDefaultValue = false)]
        public bool dof_on;

        [DataMember(EmitDefaultValue = false)]
        public bool dof_getFromCamera;

        /// <summary>
        /// Counts such as dof_subdivs are plain ints with no lower bound enforced, so a negative
        /// count is non-default and is written as is.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int dof_subdivs;

        [DataMember(EmitDefaultValue = false)]
        public float dof_bias;

        [DataMember(EmitDefaultValue = false)]
        public bool dof_sides_on;

        [DataMember(EmitDefaultValue = false)]
        public int dof_sides_num;

        [DataMember(EmitDefaultValue = false)]
        public float dof_anisotropy;

        [DataMember(EmitDefaultValue = false)]
        public bool moblur_on;

        [DataMember(EmitDefaultValue = false)]
        public bool camera_motion_blur;

        /// <summary>
        /// moblur_intervalCenter = 0f is dropped while 0.5f is written, and both read back
        /// correctly into this class because absence restores 0f.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float moblur_duration;

        [DataMember(EmitDefaultValue = false)]
        public float moblur_intervalCenter;

        [DataMember(EmitDefaultValue = false)]
        public int moblur_geomSamples;

        [DataMember(EmitDefaultValue = false)]
        public int moblur_prepassSamples;

        [DataMember(EmitDefaultValue = false)]
        public int moblur_dmc_minSamples;

        [DataMember(EmitDefaultValue = false)]
        public bool moblur_geometryParticles;

        [DataMember(EmitDefaultValue = false)]
        public float moblur_bias;

        [DataMember(EmitDefaultValue = false)]
        public float moblur_shutterEfficiency;

        [DataMember(EmitDefaultValue = false)]
        public bool system_distributedRender;

        [DataMember(EmitDefaultValue = false)]
        public int system_raycaster_maxLevels;

        [DataMember(EmitDefaultValue = false)]
        public float system_raycaster_faceLevelCoeff;

        [DataMember(EmitDefaultValue = false)]
        public int system_raycaster_memLimit;

        [DataMember(EmitDefaultValue = false)]
        public int system_raycaster_optLevel;

        /// <summary>
        /// The region ints follow the same zero rule, so a region value of 0 leaves no key and only
        /// the nonzero ones reach the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int system_region_x;

        [DataMember(EmitDefaultValue = false)]
        public int system_region_meaning;

        [DataMember(EmitDefaultValue = false)]
        public int system_region_sequence;

        [DataMember(EmitDefaultValue = false)]
        public int system_region_sequence_reverse;

        [DataMember(EmitDefaultValue = false)]
        public int system_previousRender;

        [DataMember(EmitDefaultValue = false)]
        public bool system_frameStamp_on;

        /// <summary>
        /// The stamp text is written as given when non-null. The serializer escapes it for XML or
        /// JSON, and the class applies no length or format check.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string system_frameStamp_string;

        [DataMember(EmitDefaultValue = false)]
        public bool system_frameStamp_fullWidth;

        [DataMember(EmitDefaultValue = false)]
        public int system_frameStamp_justify;

        [DataMember(EmitDefaultValue = false)]
        public bool system_workInCameraSpace;

        [DataMember(EmitDefaultValue = false)]
        public bool system_checkForMissingFiles;

        [DataMember(EmitDefaultValue = false)]
        public bool system_optimizedAtmospherics;

        [DataMember(EmitDefaultValue = false)]
        public bool system_lowThreadPriority;

        [DataMember(EmitDefaultValue = false)]
        public bool system_vrayLog_show;

        [DataMember(EmitDefaultValue = false)]
        public int system_vrayLog_level;

        /// <summary>
        /// A thread count of 0 is omitted like any other zero, so a reader sees no
        /// system_numThreads key rather than an explicit 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int system_numThreads;

        [DataMember(EmitDefaultValue = false)]
        public bool system_embree_on;

        [DataMember(EmitDefaultValue = false)]
        public bool system_embree_highPrecision;

        [DataMember(EmitDefaultValue = false)]
        public bool system_embree_conserveMemory;

        [DataMember(EmitDefaultValue = false)]
        public bool dmc_timeDependent;

        [DataMember(EmitDefaultValue = false)]
        public float dmc_importanceSampling;

        [DataMember(EmitDefaultValue = false)]
        public float dmc_earlyTermination_threshold;

        [DataMember(EmitDefaultValue = false)]
        public int dmc_pathSampler_type;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_autoDist;

        [DataMember(EmitDefaultValue = false)]
        public int photonMap_maxPhotons;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_convert;

        [DataMember(EmitDefaultValue = false)]
        public int photonMap_interpSamples;

        [DataMember(EmitDefaultValue = false)]
        public float photonMap_multiplier;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_convexHullEstimate;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_storeDirectLight;

        [DataMember(EmitDefaultValue = false)]
        public int photonMap_retraceBounces;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_dontDelete;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_switchToSavedMap;

        [DataMember(EmitDefaultValue = false)]
        public bool photonMap_showCalcPhase;

        [DataMember(EmitDefaultValue = false)]
        public int options_ui_view;

        [DataMember(EmitDefaultValue = false)]
        public bool options_displacement;

        [DataMember(EmitDefaultValue = false)]
        public bool options_lights;

        [DataMember(EmitDefaultValue = false)]
        public bool options_shadows;

        /// <summary>
        /// Like the other mode-style ints, options_defaultLights is sent as a raw number, and its 0
        /// value disappears from the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int options_defaultLights;

        [DataMember(EmitDefaultValue = false)]
        public bool options_overrideDepth_on;

        [DataMember(EmitDefaultValue = false)]
        public int options_overrideDepth;

        [DataMember(EmitDefaultValue = false)]
        public bool options_maps;

        [DataMember(EmitDefaultValue = false)]
        public bool options_filterMaps;

        [DataMember(EmitDefaultValue = false)]
        public int options_transpMaxLevels;

        /// <summary>
        /// A cutoff of exactly 0f is omitted, while small positive values such as 0.001f are
        /// written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public float options_transpCutoff;

        [DataMember(EmitDefaultValue = false)]
        public bool options_dontRenderImage;

        [DataMember(EmitDefaultValue = false)]
        public bool options_overrideMtl_on;

        [DataMember(EmitDefaultValue = false)]
        public bool options_showGIOnly;

        [DataMember(EmitDefaultValue = false)]
        public float options_ray_bias;

        [DataMember(EmitDefaultValue = false)]
        public bool options_glossyEffects;

        [DataMember(EmitDefaultValue = false)]
        public bool options_geom_backfaceCull;

        [DataMember(EmitDefaultValue =false)]
        public bool options_mtl_filterMaps_indirect;

        [DataMember(EmitDefaultValue = false)]
        public bool options_useLegacyModels;

        [DataMember(EmitDefaultValue = false)]
        public bool options_use3dsMaxPhotometricUnits;

        [DataMember(EmitDefaultValue = false)]
        public bool options_maxRayIntensity_on;

        [DataMember(EmitDefaultValue = false)]
        public float options_maxRayIntensity;

        [DataMember(EmitDefaultValue = false)]
        public bool options_probabilisticLights;

        [DataMember(EmitDefaultValue = false)]
        public int options_probabilisticLightsCount;

        /// <summary>
        /// The output_ switches and sizes are independent of the render width, height and aspect
        /// members above. Each is emitted or omitted by its own value, with no cross-check between
        /// the two groups.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool output_on;

        [DataMember(EmitDefaultValue = false)]
        public bool output_aspectlock;

        [DataMember(EmitDefaultValue = false)]
        public float output_imageaspect;

        [DataMember(EmitDefaultValue = false)]
        public int output_width;

        [DataMember(EmitDefaultValue = false)]
        public int output_height;

        [DataMember(EmitDefaultValue = false)]
        public float output_aspect;

        [DataMember(EmitDefaultValue = false)]
        public bool output_saveFile;

        [DataMember(EmitDefaultValue = false)]
        public string output_fileName;

        [DataMember(EmitDefaultValue = false)]
        public bool output_saveRawFile;

        [DataMember(EmitDefaultValue = false)]
        public bool output_useram;

        [DataMember(EmitDefaultValue = false)]
        public bool output_genpreview;

        [DataMember(EmitDefaultValue = false)]
        public bool output_splitgbuffer;

        [DataMember(EmitDefaultValue = false)]
        public bool output_getsetsfrommax;

        [DataMember(EmitDefaultValue = false)]
        public bool output_splitRGB;

        [DataMember(EmitDefaultValue = false)]
        public bool output_splitAlpha;

        [DataMember(EmitDefaultValue = false)]
        public int output_renderType;

        /// <summary>
        /// These are four independent ints with no check that min is at most max. A region edge at
        /// 0 is omitted like any other zero: output_regxmin = 0 with output_regxmax = 640 sends
        /// only output_regxmax.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int output_regxmin;

        [DataMember(EmitDefaultValue = false)]
        public int output_regxmax;

        [DataMember(EmitDefaultValue = false)]
        public int output_regymin;

        [DataMember(EmitDefaultValue = false)]
        public int output_regymax;

        [DataMember(EmitDefaultValue = false)]
        public bool output_force32bit_3dsmax_vfb;

        [DataMember(EmitDefaultValue = false)]
        public bool output_rawExrUseHalf;

        [DataMember(EmitDefaultValue = false)]
        public bool output_rawExrDeep;

        /// <summary>
        /// displacement_overrideMax being false does not stop the displacement values below from
        /// being written. A nonzero displacement_edgeLength still appears in the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool displacement_overrideMax;

        [DataMember(EmitDefaultValue = false)]
        public float displacement_edgeLength;

        [DataMember(EmitDefaultValue = false)]
        public bool displacement_viewDependent;

        [DataMember(EmitDefaultValue = false)]
        public int displacement_maxSubdivs;

        [DataMember(EmitDefaultValue = false)]
        public bool displacement_tightBounds;

        [DataMember(EmitDefaultValue = false)]
        public float displacement_amount;

        [DataMember(EmitDefaultValue = false)]
        public bool displacement_relative;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_ui_view;

        [DataMember(EmitDefaultValue = false)]
        public float lightcache_sampleSize;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_filter_type;

        [DataMember(EmitDefaultValue = false)]
        public float lightcache_filter_size;

        /// <summary>
        /// lightcache_showCalcPhase and lightcache_storeDirectLight are ints, while the
        /// neighbouring lightcache flags are bools. These two therefore serialize as numbers, and
        /// only a nonzero value is emitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int lightcache_showCalcPhase;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_storeDirectLight;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_multipleViews;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_mode;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_retrace_on;

        [DataMember(EmitDefaultValue = false)]
        public float lightcache_retrace_threshold;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_interpSamples;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_prefilter_samples;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_dontDelete;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_autoSave;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_switchToSavedMap;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_useForGlossyRays;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_adaptiveTracing;

        [DataMember(EmitDefaultValue = false)]
        public bool lightcache_adaptiveTracing_dirsOnly;

        [DataMember(EmitDefaultValue = false)]
        public int lightcache_minPathsPerSample;

        /// <summary>
        /// These members are strings, not numbers, so the serializer writes them as text (quoted in
        /// JSON) and omits them only when null. A consumer has to parse any numeric content itself,
        /// and no code here checks that the text is numeric.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string reflection_subdivsall;

        [DataMember(EmitDefaultValue = false)]
        public string refraction_subdivsall;

        [DataMember(EmitDefaultValue = false)]
        public string bumpOnNum;

        [DataMember(EmitDefaultValue = false)]
        public string displaceOnNum;

        [DataMember(EmitDefaultValue = false)]
        public string reflectZeroNum;

        [DataMember(EmitDefaultValue = false)]
        public string reflectNonZeroNum;

        [DataMember(EmitDefaultValue = false)]
        public string refractZeroNum;

        [DataMember(EmitDefaultValue = false)]
        public string refractNonZeroNum;

        [DataMember(EmitDefaultValue = false)]
        public string materialNum;

        [DataMember(EmitDefaultValue = false)]
        public string reflectMaxDepth;

        [DataMember(EmitDefaultValue = false)]
        public string refractMaxDepth;

        [DataMember(EmitDefaultValue = false)]
        public string reflectMaxDepthAll;

        [DataMember(EmitDefaultValue = false)]
        public string refractMaxDepthAll;

        [DataMember(EmitDefaultValue = false)]
        public string reflectMaxDepthAverage;

        [DataMember(EmitDefaultValue = false)]
        public string refractMaxDepthAverage;

        /// <summary>
        /// The capitalised name is the key as written, so Faces must match exactly in any input for
        /// the value to bind.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Faces;

        [DataMember(EmitDefaultValue = false)]
        public string allsubNum;

        [DataMember(EmitDefaultValue = false)]
        public string lightSubMax;

        [DataMember(EmitDefaultValue = false)]
        public string TargetNum;

        [DataMember(EmitDefaultValue = false)]
        public string FreeNum;

        [DataMember(EmitDefaultValue = false)]
        public string VRayLightNum;

        [DataMember(EmitDefaultValue = false)]
        public string VR1_Num;

        [DataMember(EmitDefaultValue = false)]
        public string VR2_Num;

        [DataMember(EmitDefaultValue = false)]
        public string Free_LinearNum;

        [DataMember(EmitDefaultValue = false)]
        public string Free_AreaNum;

        [DataMember(EmitDefaultValue = false)]
        public string Free_DiscNum;

        [DataMember(EmitDefaultValue = false)]
        public string Free_SphereNum;

        [DataMember(EmitDefaultValue = false)]
        public string Free_CylinderNum;

        [DataMember(EmitDefaultValue = false)]
        public string Target_CylinderNum;

        [DataMember(EmitDefaultValue = false)]
        public string Target_AreaNum;

        [DataMember(EmitDefaultValue = false)]
        public string Target_DiscNum;

        [DataMember(EmitDefaultValue = false)]
        public string Target_SphereNum;

        [DataMember(EmitDefaultValue = false)]
        public string Target_LinearNum;

        [DataMember(EmitDefaultValue = false)]
        public string targetSpotNum;

        [DataMember(EmitDefaultValue = false)]
        public string freeSpotNum;

        [DataMember(EmitDefaultValue = false)]
        public string TargetDirectionallightNum;

        [DataMember(EmitDefaultValue = false)]
        public string DirectionallightNum;

        [DataMember(EmitDefaultValue = false)]
        public string OmnilightNum;

        /// <summary>
        /// alllightCount is not derived from the other light strings by any code in this class.
        /// Each string is assigned on its own, so nothing keeps them in step.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string alllightCount;

        [DataMember(EmitDefaultValue = false)]
        public string atom;

        [DataMember(EmitDefaultValue = false)]
        public string effect;

        /// <summary>
        /// Every string here is omitted when null, and string fields of a newly created object are
        /// null. A freshly constructed PriceParams therefore serializes only the seven
        /// always-emitted members: isRenderRegion, mul_flag, plugin_version, resolution, software,
        /// vray_subdivs and render_rate.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string allEffectNum;
    }
}
