/*
 * Declares the completion events of this WCF client for ILocalService, covering member locking and
 * status, server time, access gates and their QR data, lighting, business time, goods inventory,
 * audio devices and data-update status. Every event keeps its subscribers in a private delegate
 * field through explicit add and remove accessors. Every accessor is marked synchronized, so
 * subscribing and unsubscribing on one client instance run one at a time. The events use either
 * plain AsyncCompletedEventArgs or an operation-specific argument type.
 */
using System;
using System.Runtime.CompilerServices;

namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {

        /// <summary>
        /// The arguments are plain AsyncCompletedEventArgs, so a handler learns only Error,
        /// Cancelled and UserState and gets no result value with this completion.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LockMemberCompleted {
            // Synchronized on an instance accessor locks this client object for the whole call.
            // Because add and remove take that same lock, two threads subscribing at once cannot
            // both read the old list and lose one handler. The short MethodImplOptions name
            // resolves through the using of System.Runtime.CompilerServices at the top.
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine builds a new multicast delegate and leaves the old one
                // unchanged, so the result must be written back to the field. The cast is needed
                // because Combine returns Delegate. Combining with a null field yields value
                // itself. Subscribing the same handler twice lists it twice, so it runs twice.
                this.lockMemberCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.lockMemberCompleted, value)));
            }

            // This takes the same instance lock as every add accessor, so a removal cannot
            // interleave with an addition to any event of this client.
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops only the last matching occurrence: from a list A, B, A,
                // removing A leaves A, B. Removing a handler that was never added returns the list
                // unchanged, and removing the only handler sets the field to null.
                this.lockMemberCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.lockMemberCompleted, value)));
            }
        }
        
        /// <summary>
        /// As with LockMemberCompleted, the arguments carry only completion status, error and user
        /// state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnlockMemberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegates are immutable, so code already holding the previous list keeps that
                // snapshot and does not see this new handler.
                this.unlockMemberCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.unlockMemberCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.unlockMemberCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.unlockMemberCompleted, value)));
            }
        }
        
        /// <summary>
        /// The argument type is GetSiteMemberStatusCompletedEventArgs rather than the bare
        /// AsyncCompletedEventArgs, so handlers must accept that type.
        /// </summary>
        public event System.EventHandler<GetSiteMemberStatusCompletedEventArgs> GetSiteMemberStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getSiteMemberStatusCompleted = ((System.EventHandler<GetSiteMemberStatusCompletedEventArgs>)(System.Delegate.Combine(this.getSiteMemberStatusCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove matches on target and method. A newly written lambda with the same body
                // is a different method and finds no match, so unsubscribe with the same delegate
                // instance that was added.
                this.getSiteMemberStatusCompleted = ((System.EventHandler<GetSiteMemberStatusCompletedEventArgs>)(System.Delegate.Remove(this.getSiteMemberStatusCompleted, value)));
            }
        }
        
        /// <summary>
        /// The completion arguments are GetServerDateTimeCompletedEventArgs. Subscription follows
        /// the same locked combine pattern as the member events above.
        /// </summary>
        public event System.EventHandler<GetServerDateTimeCompletedEventArgs> GetServerDateTimeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getServerDateTimeCompleted = ((System.EventHandler<GetServerDateTimeCompletedEventArgs>)(System.Delegate.Combine(this.getServerDateTimeCompleted, value)));
            }

            // Removal here cannot race with adding a handler to GetServerDateTimeCompleted, since
            // both accessors take the instance lock.
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getServerDateTimeCompleted = ((System.EventHandler<GetServerDateTimeCompletedEventArgs>)(System.Delegate.Remove(this.getServerDateTimeCompleted, value)));
            }
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs again, so a subscriber sees only whether InitAccessGate
        /// finished, failed or was cancelled.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InitAccessGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.initAccessGateCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.initAccessGateCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.initAccessGateCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.initAccessGateCompleted, value)));
            }
        }
        
        /// <summary>
        /// OpenAccessGateCompletedEventArgs is the argument type; handlers written for the base
        /// AsyncCompletedEventArgs signature need a matching conversion to subscribe.
        /// </summary>
        public event System.EventHandler<OpenAccessGateCompletedEventArgs> OpenAccessGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.openAccessGateCompleted = ((System.EventHandler<OpenAccessGateCompletedEventArgs>)(System.Delegate.Combine(this.openAccessGateCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // If several handlers are subscribed, removing one keeps the others in their
                // original order.
                this.openAccessGateCompleted = ((System.EventHandler<OpenAccessGateCompletedEventArgs>)(System.Delegate.Remove(this.openAccessGateCompleted, value)));
            }
        }
        
        /// <summary>
        /// The gate events are kept separate, so handlers on ManualOperateGateCompleted do not run
        /// for OpenAccessGate or InitAccessGate completions.
        /// </summary>
        public event System.EventHandler<ManualOperateGateCompletedEventArgs> ManualOperateGateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.manualOperateGateCompleted = ((System.EventHandler<ManualOperateGateCompletedEventArgs>)(System.Delegate.Combine(this.manualOperateGateCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.manualOperateGateCompleted = ((System.EventHandler<ManualOperateGateCompletedEventArgs>)(System.Delegate.Remove(this.manualOperateGateCompleted, value)));
            }
        }
        
        /// <summary>
        /// MakeAccessGateQrDataCompletedEventArgs is the argument type; the subscriber list lives
        /// in the field assigned below.
        /// </summary>
        public event System.EventHandler<MakeAccessGateQrDataCompletedEventArgs> MakeAccessGateQrDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.makeAccessGateQrDataCompleted = ((System.EventHandler<MakeAccessGateQrDataCompletedEventArgs>)(System.Delegate.Combine(this.makeAccessGateQrDataCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.makeAccessGateQrDataCompleted = ((System.EventHandler<MakeAccessGateQrDataCompletedEventArgs>)(System.Delegate.Remove(this.makeAccessGateQrDataCompleted, value)));
            }
        }
        
        /// <summary>
        /// OperateLightsDeviceCompleted reports through plain AsyncCompletedEventArgs, like the
        /// other operations here with no typed result.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OperateLightsDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.operateLightsDeviceCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.operateLightsDeviceCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.operateLightsDeviceCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.operateLightsDeviceCompleted, value)));
            }
        }
        
        /// <summary>
        /// The event name is spelled SetBussinessTimeCompleted; callers must subscribe using this
        /// exact spelling.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetBussinessTimeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // The synchronized accessor holds the lock only while the list is replaced, not
                // while any handler runs.
                this.setBussinessTimeCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.setBussinessTimeCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.setBussinessTimeCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.setBussinessTimeCompleted, value)));
            }
        }
        
        /// <summary>
        /// GetGoodsInventoryCompletedEventArgs carries this operation's completion data to
        /// subscribers.
        /// </summary>
        public event System.EventHandler<GetGoodsInventoryCompletedEventArgs> GetGoodsInventoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getGoodsInventoryCompleted = ((System.EventHandler<GetGoodsInventoryCompletedEventArgs>)(System.Delegate.Combine(this.getGoodsInventoryCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getGoodsInventoryCompleted = ((System.EventHandler<GetGoodsInventoryCompletedEventArgs>)(System.Delegate.Remove(this.getGoodsInventoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// InitAudoDeviceCompleted, spelled this way, uses plain AsyncCompletedEventArgs, as does
        /// SendAudioDeviceDataCompleted below.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InitAudoDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.initAudoDeviceCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.initAudoDeviceCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.initAudoDeviceCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.initAudoDeviceCompleted, value)));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendAudioDeviceDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // A null value passed to add leaves the existing list unchanged, because Combine
                // ignores a null operand.
                this.sendAudioDeviceDataCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(this.sendAudioDeviceDataCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.sendAudioDeviceDataCompleted = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(this.sendAudioDeviceDataCompleted, value)));
            }
        }
        
        /// <summary>
        /// GetAudioDeviceOnLineStateCompletedEventArgs is the argument type for the single-device
        /// state query; the all-devices query below has its own event and argument type.
        /// </summary>
        public event System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs> GetAudioDeviceOnLineStateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getAudioDeviceOnLineStateCompleted = ((System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs>)(System.Delegate.Combine(this.getAudioDeviceOnLineStateCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getAudioDeviceOnLineStateCompleted = ((System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs>)(System.Delegate.Remove(this.getAudioDeviceOnLineStateCompleted, value)));
            }
        }
        
        /// <summary>
        /// GetAllAudoDeviceStateCompletedEventArgs keeps the spelling used in its type name;
        /// handlers must use that exact type.
        /// </summary>
        public event System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs> GetAllAudoDeviceStateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getAllAudoDeviceStateCompleted = ((System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs>)(System.Delegate.Combine(this.getAllAudoDeviceStateCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getAllAudoDeviceStateCompleted = ((System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs>)(System.Delegate.Remove(this.getAllAudoDeviceStateCompleted, value)));
            }
        }
        
        /// <summary>
        /// GetDataUpdateStatusCompletedEventArgs is the argument type; the accessors follow the
        /// same locked pattern as every other event in this class.
        /// </summary>
        public event System.EventHandler<GetDataUpdateStatusCompletedEventArgs> GetDataUpdateStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getDataUpdateStatusCompleted = ((System.EventHandler<GetDataUpdateStatusCompletedEventArgs>)(System.Delegate.Combine(this.getDataUpdateStatusCompleted, value)));
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing after the last handler is gone leaves the field null, which is the same
                // state as never having subscribed.
                this.getDataUpdateStatusCompleted = ((System.EventHandler<GetDataUpdateStatusCompletedEventArgs>)(System.Delegate.Remove(this.getDataUpdateStatusCompleted, value)));
            }
        }
    }
}
