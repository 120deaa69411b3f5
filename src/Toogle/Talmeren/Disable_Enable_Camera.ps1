# Switches the camera: each camera that is on is disabled, each one that is off is enabled.
foreach ($camera in Get-PnpDevice -Class Camera, Image -PresentOnly -ErrorAction SilentlyContinue) {
    if ($camera.Status -eq 'OK') {
        Disable-PnpDevice -InstanceId $camera.InstanceId -Confirm:$false
    } else {
        Enable-PnpDevice -InstanceId $camera.InstanceId -Confirm:$false
    }
}
