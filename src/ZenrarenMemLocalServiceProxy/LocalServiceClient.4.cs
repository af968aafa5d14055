using System;
using System.Runtime.CompilerServices;

namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {

        /// <summary>
        /// Each completion event is stored in its own multicast delegate field; add and remove
        /// rebuild that field with Delegate.Combine and Delegate.Remove instead of changing it in
        /// place, so a caller that has already read the field keeps a fixed list of handlers while
        /// subscriptions change.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LockMemberCompleted {
            // Synchronized locks the whole client instance for the duration of the accessor, so
            // two threads subscribing at once cannot both read the old field and lose one handler.
            // Because the lock is the instance itself, other code locking on this client also
            // blocks these accessors.
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Combine with a null field returns the new handler alone, so the first
                // subscription needs no special case; adding the same handler twice makes it run
                // twice per completion.
                this.uRCV3yMhj6 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.uRCV3yMhj6, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove takes away only the last matching occurrence of a handler added more than
                // once, and leaves the field null when the final handler goes, so whatever raises
                // the event has to check for null first.
                this.uRCV3yMhj6 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.uRCV3yMhj6, value)));
            }
        }
        
        /// <summary>
        /// The accessors follow the same pattern as LockMemberCompleted, with its own field, so
        /// handlers for locking and unlocking never mix.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnlockMemberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.bqFV8IwcVw = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.bqFV8IwcVw, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.bqFV8IwcVw = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.bqFV8IwcVw, value)));
            }
        }
        
        /// <summary>
        /// This event and the others typed with a specific CompletedEventArgs class bring back a
        /// result from the call; the ones typed with plain AsyncCompletedEventArgs report only
        /// completion, error or cancellation.
        /// </summary>
        public event System.EventHandler<GetSiteMemberStatusCompletedEventArgs> GetSiteMemberStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.d7KVSbfhkr = ((System.EventHandler<GetSiteMemberStatusCompletedEventArgs>)(System.Delegate.Combine(this.d7KVSbfhkr, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.d7KVSbfhkr = ((System.EventHandler<GetSiteMemberStatusCompletedEventArgs>)(System.Delegate.Remove(this.d7KVSbfhkr, value)));
            }
        }
        
        /// <summary>
        /// Handlers get the server time through GetServerDateTimeCompletedEventArgs rather than the
        /// local clock; the accessors lock the same way as the events above.
        /// </summary>
        public event System.EventHandler<GetServerDateTimeCompletedEventArgs> GetServerDateTimeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.cE3VnFyQi9 = ((System.EventHandler<GetServerDateTimeCompletedEventArgs>)(System.Delegate.Combine(this.cE3VnFyQi9, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.cE3VnFyQi9 = ((System.EventHandler<GetServerDateTimeCompletedEventArgs>)(System.Delegate.Remove(this.cE3VnFyQi9, value)));
            }
        }
        
        /// <summary>
        /// Initialising the gate reports only completion, error or cancellation; opening, manual
        /// operation and QR data below each have their own result argument types and fields.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InitAccessGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.U8FVjTJaJ7 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.U8FVjTJaJ7, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.U8FVjTJaJ7 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.U8FVjTJaJ7, value)));
            }
        }
        
        public event System.EventHandler<OpenAccessGateCompletedEventArgs> OpenAccessGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.QQWV28grUd = ((System.EventHandler<OpenAccessGateCompletedEventArgs>)(System.Delegate.Combine(this.QQWV28grUd, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.QQWV28grUd = ((System.EventHandler<OpenAccessGateCompletedEventArgs>)(System.Delegate.Remove(this.QQWV28grUd, value)));
            }
        }
        
        public event System.EventHandler<ManualOperateGateCompletedEventArgs> ManualOperateGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CgTVwYlH8I = ((System.EventHandler<ManualOperateGateCompletedEventArgs>)(System.Delegate.Combine(this.CgTVwYlH8I, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.CgTVwYlH8I = ((System.EventHandler<ManualOperateGateCompletedEventArgs>)(System.Delegate.Remove(this.CgTVwYlH8I, value)));
            }
        }
        
        /// <summary>
        /// The QR data result comes through MakeAccessGateQrDataCompletedEventArgs; subscribing
        /// here has no effect on the other gate events.
        /// </summary>
        public event System.EventHandler<MakeAccessGateQrDataCompletedEventArgs> MakeAccessGateQrDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.bQEVtSmWLC = ((System.EventHandler<MakeAccessGateQrDataCompletedEventArgs>)(System.Delegate.Combine(this.bQEVtSmWLC, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.bQEVtSmWLC = ((System.EventHandler<MakeAccessGateQrDataCompletedEventArgs>)(System.Delegate.Remove(this.bQEVtSmWLC, value)));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OperateLightsDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.FJ9VdT0Ws4 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.FJ9VdT0Ws4, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.FJ9VdT0Ws4 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.FJ9VdT0Ws4, value)));
            }
        }
        
        /// <summary>
        /// The event keeps the name SetBussinessTimeCompleted, and renaming it would break every
        /// subscriber that refers to it by name.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetBussinessTimeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.DBRVHyFITd = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.DBRVHyFITd, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.DBRVHyFITd = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.DBRVHyFITd, value)));
            }
        }
        
        public event System.EventHandler<GetGoodsInventoryCompletedEventArgs> GetGoodsInventoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jg2VO9Rg1M = ((System.EventHandler<GetGoodsInventoryCompletedEventArgs>)(System.Delegate.Combine(this.jg2VO9Rg1M, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jg2VO9Rg1M = ((System.EventHandler<GetGoodsInventoryCompletedEventArgs>)(System.Delegate.Remove(this.jg2VO9Rg1M, value)));
            }
        }
        
        /// <summary>
        /// The event keeps the name InitAudoDeviceCompleted, as GetAllAudoDeviceStateCompleted does
        /// further down; subscribers depend on these exact names.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InitAudoDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.PiCVE76E7V = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.PiCVE76E7V, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.PiCVE76E7V = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.PiCVE76E7V, value)));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendAudioDeviceDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jZ7V5EincY = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.jZ7V5EincY, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jZ7V5EincY = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.jZ7V5EincY, value)));
            }
        }
        
        /// <summary>
        /// Online state for a single audio device and state for all audio devices are separate
        /// events with separate fields, so a handler on one never runs for the other.
        /// </summary>
        public event System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs> GetAudioDeviceOnLineStateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.l81VUcMfXN = ((System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs>)(System.Delegate.Combine(this.l81VUcMfXN, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.l81VUcMfXN = ((System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs>)(System.Delegate.Remove(this.l81VUcMfXN, value)));
            }
        }
        
        public event System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs> GetAllAudoDeviceStateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.dSeVeqnOKl = ((System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs>)(System.Delegate.Combine(this.dSeVeqnOKl, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.dSeVeqnOKl = ((System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs>)(System.Delegate.Remove(this.dSeVeqnOKl, value)));
            }
        }
        
        /// <summary>
        /// The last event follows the same locked Combine and Remove pattern; any new completion
        /// event added to this class needs its own field and the same Synchronized accessors to
        /// stay safe across threads.
        /// </summary>
        public event System.EventHandler<GetDataUpdateStatusCompletedEventArgs> GetDataUpdateStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.mO1Vvp0Py4 = ((System.EventHandler<GetDataUpdateStatusCompletedEventArgs>)(System.Delegate.Combine(this.mO1Vvp0Py4, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.mO1Vvp0Py4 = ((System.EventHandler<GetDataUpdateStatusCompletedEventArgs>)(System.Delegate.Remove(this.mO1Vvp0Py4, value)));
            }
        }
    }
}
